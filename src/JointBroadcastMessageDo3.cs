/*
 * Calls Joint.BroadcastMessage with a method name and SendMessageOptions but no argument. In turns
 * to the Error trigger on a null Joint. Otherwise it broadcasts to the game object and its
 * children and echoes the name and options downstream.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[System.Obsolete]
	public class JointBroadcastMessageDo3 : LogicBlock
	{
		public Variable JointIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;
		public JointBroadcastMessageDo3()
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

			// The options cast unboxes optionsIn.Value, so an empty options input throws
			// NullReferenceException here instead of reaching Error.
			obj.BroadcastMessage((string) methodNameIn.Value, (SendMessageOptions) optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			// result hands the Joint on so that later blocks can keep using it.
			result.Value = obj;
			ActivateTrigger();
		}
	}
}
