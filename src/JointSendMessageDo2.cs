/*
 * Triggers a parameterless method by name on the components of a Joint's game object through
 * SendMessage. A null or destroyed Joint sets errorMessage and fires Error instead.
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

Output parameters:
 - methodName (String)
")]
	[VisualLogicBlockAttribute("SendMessage", "UnityEngine/Joint", ParentName = "[Inherited] Joint Do")]
	[System.Obsolete]
	public class JointSendMessageDo2 : LogicBlock
	{
		public Variable JointIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable result;
		public JointSendMessageDo2()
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

			// With no options argument, Unity uses its default SendMessageOptions; the name and
			// the Joint are echoed only when this call returns.
			obj.SendMessage((string) methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = obj;
			ActivateTrigger();
		}
	}
}
