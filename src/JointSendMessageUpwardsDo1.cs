/*
 * Exposes Joint.SendMessageUpwards with a method name and a value; Unity calls the method on the
 * Joint's game object and then on each ancestor. In guards against a missing Joint through Error,
 * then sends the message, echoes the name and value and outputs the Joint.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Conversions;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/Joint", ParentName = "[Inherited] Joint Do")]
	[VisualLogicBlockDescriptionAttribute(@"Joint.SendMessageUpwards()

Input parameters:
 - Joint Instance (Joint)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[System.Obsolete]
	public class JointSendMessageUpwardsDo1 : LogicBlock
	{
		public Variable JointIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable result;
		public JointSendMessageUpwardsDo1()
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

			// If this line throws, for instance on a non-string name, every output keeps its old
			// value and neither trigger fires.
			obj.SendMessageUpwards((string) methodNameIn.Value, valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = obj;
			ActivateTrigger();
		}
	}
}
