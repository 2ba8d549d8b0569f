/*
 * Calls a parameterless method by name on a Joint's game object and its ancestors through
 * SendMessageUpwards. A null, non-Joint or destroyed input goes to the Error trigger with a fixed
 * message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Conversions;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute(@"Joint.SendMessageUpwards()

Input parameters:
 - Joint Instance (Joint)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/Joint", ParentName = "[Inherited] Joint Do")]
	[System.Obsolete]
	public class JointSendMessageUpwardsDo2 : LogicBlock
	{
		public Variable JointIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable result;
		public JointSendMessageUpwardsDo2()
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
				// Returning here keeps the message from being sent and leaves the outputs as they
				// were.
				return;
			}

			obj.SendMessageUpwards((string) methodNameIn.Value);
			// Only the name and the Joint are echoed, since this overload takes no value or
			// options.
			methodNameOut.Value = methodNameIn.Value;
			result.Value = obj;
			ActivateTrigger();
		}
	}
}
