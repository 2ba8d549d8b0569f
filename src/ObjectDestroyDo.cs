/*
 * Calls Object.Destroy with a delay in seconds, copies both inputs to their outputs, and fires the
 * plain trigger followed by the custom triggers. Unlike the MonoBehaviour blocks, it registers
 * only Exit.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Extensions.Unity;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Object.Destroy()\r\n\r\nInput parameters:\r\n - obj (Object)\r\n - t (Single)\r\n\r\nOutput parameters:\r\n - obj (UnityEngine.Object)\r\n - t (Single)\r\n")]
	[VisualLogicBlock("Destroy", "UnityEngine/Object", ParentName = "Object Do")]
	public class ObjectDestroyDo : LogicBlock
	{
		public Variable objIn;
		public Variable objOut;
		public Variable tIn;
		public Variable tOut;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			// Unity defers destruction to the end of the current frame or later, plus t seconds,
			// so objOut still refers to a live object when the triggers fire.
			UnityEngine.Object.Destroy((UnityEngine.Object)objIn.Value, (System.Single)tIn.Value);
			objOut.Value = objIn.Value;
			tOut.Value = tIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers() { return true; }
	}
}
