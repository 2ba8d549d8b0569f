/*
 * Calls the two-argument BroadcastMessage overload with a method name and one argument, so Unity
 * applies its default SendMessageOptions. A missing or destroyed Joint fires Error. Otherwise the
 * name and argument are echoed and the Joint becomes result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Conversions;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/Joint", ParentName = "[Inherited] Joint Do")]
	[VisualLogicBlockDescriptionAttribute(@"Joint.BroadcastMessage()

Input parameters:
 - Joint Instance (Joint)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
	[System.Obsolete]
	public class JointBroadcastMessageDo1 : LogicBlock
	{
		public Variable JointIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable parameterIn;
		public Variable parameterOut;
		public Variable result;
		public JointBroadcastMessageDo1()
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

			// The string cast leaves a null name null but throws InvalidCastException for any
			// other non-string; in that case no output is written and no trigger fires.
			obj.BroadcastMessage((string) methodNameIn.Value, parameterIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			result.Value = obj;
			ActivateTrigger();
		}
	}
}
