/*
 * Wraps MonoBehaviour.BroadcastMessage with a method name and SendMessageOptions but no argument.
 * In rejects a missing instance through errorMessage and the Error trigger. Otherwise it
 * broadcasts, copies methodName and options to their outputs, sets result to the instance and
 * fires the plain trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Extensions.Unity;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ObsoleteAttribute]
	[VisualLogicBlockDescription("MonoBehaviour.BroadcastMessage()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Do")]
	public class MonoBehaviourBroadcastMessageDo3 : LogicBlock
	{
		public Variable MonoBehaviourIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			var con = MonoBehaviourIn.Value as MonoBehaviour;
			if (con == null)
			{
				errorMessage.Value = "MonoBehaviour Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// optionsIn is unboxed as an int and then converted to SendMessageOptions, so a null
			// value throws here rather than reaching the Error trigger.
			con.BroadcastMessage((string) methodNameIn.Value, (SendMessageOptions) (int) optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = con;
			ActivateTrigger();
		}
	}
}
