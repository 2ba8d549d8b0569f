/*
 * Wraps MonoBehaviour.BroadcastMessage as a visual logic block that takes a method name, one
 * argument and SendMessageOptions. In checks the instance first. If it is missing, In sets
 * errorMessage and fires Error. Otherwise it broadcasts, copies each input to its matching output,
 * stores the instance in result and fires the plain trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Extensions.Unity;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ObsoleteAttribute]
	[VisualLogicBlockDescription("MonoBehaviour.BroadcastMessage()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Do")]
	public class MonoBehaviourBroadcastMessageDo : LogicBlock
	{
		public Variable MonoBehaviourIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable parameterIn;
		public Variable parameterOut;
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
			// `as` gives null for a value that is not a MonoBehaviour, and Unity's == also treats
			// a destroyed one as null, so each of these cases takes the Error path.
			var con = MonoBehaviourIn.Value as MonoBehaviour;
			if (con == null)
			{
				errorMessage.Value = "MonoBehaviour Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			con.BroadcastMessage((string) methodNameIn.Value, (object) parameterIn.Value, (SendMessageOptions) (int) optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = con;
			ActivateTrigger();
		}
	}
}
