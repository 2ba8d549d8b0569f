/*
 * Reads the Unity instance ID of a Joint. A null, non-Joint or destroyed input sets errorMessage
 * and fires Error; otherwise the Int32 ID goes to result and the exit trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Conversions;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute(@"Joint.GetInstanceID()

Input parameters:
 - Joint Instance (Joint)

Output parameters:
 - result (Int32)
")]
	[VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/Joint", ParentName = "[Inherited] Joint Do")]
	[System.Obsolete]
	public class JointGetInstanceIDDo : LogicBlock
	{
		public Variable JointIn;
		public Variable errorMessage;
		public Variable result;
		public JointGetInstanceIDDo()
		{
		}
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			Joint obj = JointIn.Value as Joint;
			if (obj == null)
			{
				errorMessage.Value = "Joint Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// GetInstanceID runs only after the null check, so result stays untouched on the Error
			// path.
			result.Value = obj.GetInstanceID();
			ActivateTrigger();
		}
	}
}
