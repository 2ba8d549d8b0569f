/*
 * Exposes Joint.SendMessage with a method name, a value and SendMessageOptions; unlike
 * BroadcastMessage, it reaches only the components on the Joint's own game object. In rejects a
 * missing Joint through Error, then sends the message, echoes the three inputs and outputs the
 * Joint as result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Conversions;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete]
	[VisualLogicBlockAttribute("SendMessage", "UnityEngine/Joint", ParentName = "[Inherited] Joint Do")]
	[VisualLogicBlockDescriptionAttribute(@"Joint.SendMessage()

Input parameters:
 - Joint Instance (Joint)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	public class JointSendMessageDo : LogicBlock
	{
		public Variable JointIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;
		public JointSendMessageDo()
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
			// A failed as cast, an empty input and a destroyed Joint all compare equal to null
			// here and take the Error branch.
			Joint obj = JointIn.Value as Joint;
			if (obj == null)
			{
				errorMessage.Value = "Joint Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// If this line throws, for instance on a non-string name or an empty options input,
			// every output keeps its old value and neither trigger fires.
			obj.SendMessage((string) methodNameIn.Value, valueIn.Value, (SendMessageOptions) optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = obj;
			ActivateTrigger();
		}
	}
}
