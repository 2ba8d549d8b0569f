/*
 * Invokes a parameterless method by name on a Joint's game object and its children through
 * BroadcastMessage. It fires Error with a message when the Joint input is absent, not a Joint, or
 * destroyed.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Conversions;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute(@"Joint.BroadcastMessage()

Input parameters:
 - Joint Instance (Joint)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/Joint", ParentName = "[Inherited] Joint Do")]
	[System.Obsolete]
	public class JointBroadcastMessageDo2 : LogicBlock
	{
		public Variable JointIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable result;
		public JointBroadcastMessageDo2()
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

			obj.BroadcastMessage((string) methodNameIn.Value);
			// Outputs are set only after the broadcast returns, so the echoed name and result are
			// written on the success path alone, before the exit trigger.
			methodNameOut.Value = methodNameIn.Value;
			result.Value = obj;
			ActivateTrigger();
		}
	}
}
