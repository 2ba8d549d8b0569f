/*
 * Wraps the name-only form of MonoBehaviour.BroadcastMessage, which calls the named method on
 * every script on the instance's GameObject and its children, with no argument. A null, destroyed
 * or non-MonoBehaviour input fires Error with a message instead. A valid input copies methodName
 * to its output, puts the instance in result and fires the plain trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Extensions.Unity;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ObsoleteAttribute]
	[VisualLogicBlockDescription("MonoBehaviour.BroadcastMessage()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Do")]
	public class MonoBehaviourBroadcastMessageDo2 : LogicBlock
	{
		public Variable MonoBehaviourIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		/// <summary>
		/// result receives the same MonoBehaviour that was passed in.
		/// </summary>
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
			con.BroadcastMessage((string) methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = con;
			ActivateTrigger();
		}
	}
}
