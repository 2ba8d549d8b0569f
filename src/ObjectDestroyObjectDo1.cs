/*
 * Calls Object.DestroyObject with no delay, copies obj to objOut, and fires the plain trigger and
 * then the custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Extensions.Unity;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Object.DestroyObject()\r\n\r\nInput parameters:\r\n - obj (Object)\r\n\r\nOutput parameters:\r\n - obj (UnityEngine.Object)\r\n")]
	[VisualLogicBlock("DestroyObject", "UnityEngine/Object", ParentName = "Object Do")]
	public class ObjectDestroyObjectDo1 : LogicBlock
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
			// objIn goes through a plain cast, so a value that is not a UnityEngine.Object throws
			// here and no trigger fires.
			UnityEngine.Object.DestroyObject((UnityEngine.Object)objIn.Value);
			objOut.Value = objIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers() { return true; }
	}
}
