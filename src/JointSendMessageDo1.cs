/*
 * Calls the two-argument Joint.SendMessage overload, which delivers valueIn to the named method on
 * the components of the Joint's game object. The block validates the Joint first, then echoes the
 * name and value and returns the Joint as result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Conversions;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute(@"Joint.SendMessage()

Input parameters:
 - Joint Instance (Joint)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[VisualLogicBlockAttribute("SendMessage", "UnityEngine/Joint", ParentName = "[Inherited] Joint Do")]
	[System.Obsolete]
	public class JointSendMessageDo1 : LogicBlock
	{
		public Variable JointIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable result;
		public JointSendMessageDo1()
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

			// valueIn.Value is passed uncast, so any object, null included, is forwarded to the
			// receiver as it is.
			obj.SendMessage((string) methodNameIn.Value, valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = obj;
			ActivateTrigger();
		}
	}
}
