/*
 * Wraps Joint.SendMessageUpwards with a method name and SendMessageOptions. After validating the
 * Joint, it sends the message up the hierarchy from the Joint's game object. It then echoes the
 * name and options and outputs the Joint as result before the exit trigger.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[System.Obsolete]
	public class JointSendMessageUpwardsDo3 : LogicBlock
	{
		public Variable JointIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;
		public JointSendMessageUpwardsDo3()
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

			// With RequireReceiver, Unity logs an error when no receiver is found anywhere up the
			// chain; an empty options input throws on unboxing before the send.
			obj.SendMessageUpwards((string) methodNameIn.Value, (SendMessageOptions) optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = obj;
			ActivateTrigger();
		}
	}
}
