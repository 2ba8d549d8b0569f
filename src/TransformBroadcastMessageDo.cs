/*
 * Wraps Transform.BroadcastMessage as a logic block that takes a parameter and SendMessageOptions.
 * In reads the Transform and three arguments from input variables and calls the named method on
 * every MonoBehaviour of that game object and its children. It then copies each input to its
 * matching output and puts the same Transform in result. When no usable Transform is supplied, it
 * sets errorMessage and fires Error instead.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
	public class TransformBroadcastMessageDo : LogicBlock
	{
		public Variable TransformIn;
		
		public Variable errorMessage;
		
		public Variable methodNameIn;
		
		public Variable methodNameOut;
		
		public Variable parameterIn;
		
		public Variable parameterOut;
		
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
			
			// Because the static type is Transform, Unity's overloaded == is used here, so a
			// destroyed object counts as null, just like a missing or non-Transform value.
			if(transformInInstance == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// optionsIn must hold a boxed Int32: the value is unboxed to int first and only then
			// converted to the enum, and a failed cast throws before any output is written.
			transformInInstance.BroadcastMessage((System.String)methodNameIn.Value, (System.Object)parameterIn.Value, (SendMessageOptions)(int)optionsIn.Value);
			
			methodNameOut.Value = methodNameIn.Value;
			
			parameterOut.Value = parameterIn.Value;
			
			optionsOut.Value = optionsIn.Value;
			
			result.Value = transformInInstance;
			
			// Activate OUT
			ActivateTrigger();
		}
	}
}
