/*
 * Wraps Transform.BroadcastMessage as a logic block that takes a parameter but no options. In
 * reads the Transform, methodName and parameter from input variables and calls that method on
 * every MonoBehaviour of the object and its children. It then mirrors the inputs to outputs and
 * sets result to the same Transform. A missing or destroyed Transform sets errorMessage and fires
 * Error instead.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ObsoleteAttribute()]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/Transform",
		ParentName = "[Inherited] Transform Do")]
	[VisualLogicBlockDescription(@"Transform.BroadcastMessage()

Input parameters:
 - Transform Instance (Transform)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
	public class TransformBroadcastMessageDo1 : LogicBlock
	{
		public Variable TransformIn;
		
		public Variable errorMessage;
		
		public Variable methodNameIn;
		
		public Variable methodNameOut;
		
		public Variable parameterIn;
		
		public Variable parameterOut;
		
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Try to cast Transform instance iut of Runtime Value Type
			Transform transformInInstance = TransformIn.Value as Transform;
			
			// Unity's overloaded == makes a destroyed Transform fail this check too.
			if(transformInInstance == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Without an options argument Unity uses SendMessageOptions.RequireReceiver, so it
			// logs an error when no component defines the method.
			transformInInstance.BroadcastMessage((System.String)methodNameIn.Value, (System.Object)parameterIn.Value);
			
			methodNameOut.Value = methodNameIn.Value;
			
			parameterOut.Value = parameterIn.Value;
			
			result.Value = transformInInstance;
			
			// Activate OUT
			ActivateTrigger();
		}
	}
}
