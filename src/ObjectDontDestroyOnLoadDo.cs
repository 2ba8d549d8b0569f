/*
 * Marks an object with Object.DontDestroyOnLoad so Unity keeps it when a new scene loads. It then
 * copies target to targetOut and fires the plain and custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Extensions.Unity;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Object.DontDestroyOnLoad()\r\n\r\nInput parameters:\r\n - target (Object)\r\n\r\nOutput parameters:\r\n - target (UnityEngine.Object)\r\n")]
	[VisualLogicBlock("DontDestroyOnLoad", "UnityEngine/Object", ParentName = "Object Do")]
	public class ObjectDontDestroyOnLoadDo : LogicBlock
	{
		public Variable targetIn;
		public Variable targetOut;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			// The cast lets null through to Unity, while any other non-Object value throws before
			// targetOut is written.
			UnityEngine.Object.DontDestroyOnLoad((UnityEngine.Object)targetIn.Value);
			targetOut.Value = targetIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers() { return true; }
	}
}
