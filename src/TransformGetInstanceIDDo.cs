/*
 * Exposes Transform.GetInstanceID as a logic block. In casts the input to Transform and writes its
 * instance ID to result, or it sets errorMessage and fires Error when the value is missing, is not
 * a Transform, or has been destroyed.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ObsoleteAttribute()]
	[VisualLogicBlock("GetInstanceID", "UnityEngine/Transform",
		ParentName = "[Inherited] Transform Do")]
	[VisualLogicBlockDescription(@"Transform.GetInstanceID()

Input parameters:
 - Transform Instance (Transform)

Output parameters:
 - result (Int32)
")]
	public class TransformGetInstanceIDDo : LogicBlock
	{
		public Variable TransformIn;
		
		public Variable errorMessage;
		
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

			// The ID is a per-object integer that is distinct among loaded objects, so it can tell
			// two Transforms apart; it is not a stable identifier across runs.
			result.Value = transformInInstance.GetInstanceID();
			
			// Activate OUT
			ActivateTrigger();
		}
	}
}
