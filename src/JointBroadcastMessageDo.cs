/*
 * Exposes Joint.BroadcastMessage with a method name, an argument and SendMessageOptions as a logic
 * block. In checks the Joint first. It then invokes the method on the Joint's game object and its
 * children, echoes the three inputs and passes the Joint on as result.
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
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
	[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/Joint", ParentName = "[Inherited] Joint Do")]
	[System.Obsolete]
	public class JointBroadcastMessageDo : LogicBlock
	{
		public Variable JointIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable parameterIn;
		public Variable parameterOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;
		public JointBroadcastMessageDo()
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
			// The as cast gives null for an empty input or a non-Joint value, and Unity's == also
			// reports a destroyed Joint as null, so all three cases take the Error branch.
			Joint obj = JointIn.Value as Joint;
			if (obj == null)
			{
				errorMessage.Value = "Joint Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			obj.BroadcastMessage((string) methodNameIn.Value, parameterIn.Value, (SendMessageOptions) optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			// result carries the Joint itself, so later blocks can keep working on it.
			result.Value = obj;
			ActivateTrigger();
		}
	}
}
