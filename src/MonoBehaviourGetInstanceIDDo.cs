/*
 * Reads the instance ID of a MonoBehaviour through GetInstanceID, writes it to result and fires
 * the plain trigger. A null, destroyed or non-MonoBehaviour input instead sets errorMessage and
 * fires Error, leaving result untouched.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Extensions.Unity;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("MonoBehaviour.GetInstanceID()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
	[ObsoleteAttribute]
	[VisualLogicBlock("GetInstanceID", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Do")]
	public class MonoBehaviourGetInstanceIDDo : LogicBlock
	{
		public Variable MonoBehaviourIn;
		public Variable errorMessage;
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
			// result is written only on this path, so after an Error it keeps whatever value it
			// held before.
			result.Value = con.GetInstanceID();
			ActivateTrigger();
		}
	}
}
