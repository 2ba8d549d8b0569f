/*
 * Wraps the one-argument Transform.BroadcastMessage as a logic block. In calls the method named by
 * methodNameIn on every MonoBehaviour of the Transform's object and its children, then echoes the
 * name to methodNameOut and the Transform to result. A missing or destroyed Transform sets
 * errorMessage and fires Error.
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

Output parameters:
 - methodName (String)
")]
	public class TransformBroadcastMessageDo2 : LogicBlock
	{
		public Variable TransformIn;
		
		public Variable errorMessage;
		
		public Variable methodNameIn;
		
		public Variable methodNameOut;
		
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
			
			if(transformInInstance == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// A non-string methodNameIn throws InvalidCastException here, and then no output is
			// set and no trigger fires.
			transformInInstance.BroadcastMessage((System.String)methodNameIn.Value);
			
			methodNameOut.Value = methodNameIn.Value;
			
			result.Value = transformInInstance;
			
			// Activate OUT
			ActivateTrigger();
		}
	}
}
