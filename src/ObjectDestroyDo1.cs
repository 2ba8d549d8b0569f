/*
 * Calls Object.Destroy with no delay, copies obj to objOut, and fires the plain trigger and then
 * the custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Extensions.Unity;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Object.Destroy()\r\n\r\nInput parameters:\r\n - obj (Object)\r\n\r\nOutput parameters:\r\n - obj (UnityEngine.Object)\r\n")]
	[VisualLogicBlock("Destroy", "UnityEngine/Object", ParentName = "Object Do")]
	public class ObjectDestroyDo1 : LogicBlock
	{
		public Variable objIn;
		public Variable objOut;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			// Unity destroys the object after the current update loop, so blocks reached from
			// these triggers can still use objOut in this frame.
			UnityEngine.Object.Destroy((UnityEngine.Object)objIn.Value);
			objOut.Value = objIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers() { return true; }
	}
}
