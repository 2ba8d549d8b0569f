/*
 * Wraps Transform.BroadcastMessage with SendMessageOptions but no parameter as a logic block. In
 * reads the Transform, method name and options, then broadcasts to every MonoBehaviour of the
 * object and its children. It copies both inputs to their outputs and the Transform to result. A
 * missing or destroyed Transform sets errorMessage and fires Error.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	public class TransformBroadcastMessageDo3 : LogicBlock
	{
		public Variable TransformIn;
		
		public Variable errorMessage;
		
		public Variable methodNameIn;
		
		public Variable methodNameOut;
		
		public Variable optionsIn;
		
		public Variable optionsOut;
		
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
			
			// Unity's overloaded == treats a destroyed Transform as null here.
			if(transformInInstance == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// optionsIn must hold a boxed Int32, because it is unboxed to int before being
			// converted to SendMessageOptions; DontRequireReceiver stops Unity from logging an
			// error when no component has the method.
			transformInInstance.BroadcastMessage((System.String)methodNameIn.Value, (SendMessageOptions)(int)optionsIn.Value);
			
			methodNameOut.Value = methodNameIn.Value;
			
			optionsOut.Value = optionsIn.Value;
			
			result.Value = transformInInstance;
			
			// Activate OUT
			ActivateTrigger();
		}
	}
}
