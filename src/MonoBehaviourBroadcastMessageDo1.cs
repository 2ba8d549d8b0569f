/*
 * Wraps MonoBehaviour.BroadcastMessage with a method name and one argument but no options, so
 * Unity's default options apply. A missing instance sets errorMessage and fires Error. Otherwise
 * the call runs, the inputs are copied to the outputs, result gets the instance and the plain
 * trigger fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Extensions.Unity;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ObsoleteAttribute]
	[VisualLogicBlockDescription("MonoBehaviour.BroadcastMessage()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Do")]
	public class MonoBehaviourBroadcastMessageDo1 : LogicBlock
	{
		public Variable MonoBehaviourIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable parameterIn;
		public Variable parameterOut;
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
			// The outputs are written only after the broadcast returns, so the receivers run
			// before any of them change.
			con.BroadcastMessage((string) methodNameIn.Value, (object) parameterIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			result.Value = con;
			ActivateTrigger();
		}
	}
}
