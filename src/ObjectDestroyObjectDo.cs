/*
 * Calls Object.DestroyObject with a delay t in seconds, copies obj and t to their outputs, and
 * fires the plain trigger followed by the custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Extensions.Unity;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Object.DestroyObject()\r\n\r\nInput parameters:\r\n - obj (Object)\r\n - t (Single)\r\n\r\nOutput parameters:\r\n - obj (UnityEngine.Object)\r\n - t (Single)\r\n")]
	[VisualLogicBlock("DestroyObject", "UnityEngine/Object", ParentName = "Object Do")]
	public class ObjectDestroyObjectDo : LogicBlock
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
			// tIn must hold a boxed float. Unboxing null throws NullReferenceException and
			// unboxing a boxed double throws InvalidCastException, both before anything is
			// destroyed.
			UnityEngine.Object.DestroyObject((UnityEngine.Object)objIn.Value, (System.Single)tIn.Value);
			objOut.Value = objIn.Value;
			tOut.Value = tIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers() { return true; }
	}
}
