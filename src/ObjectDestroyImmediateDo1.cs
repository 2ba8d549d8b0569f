/*
 * Calls the one-argument Object.DestroyImmediate, which does not allow destroying assets, then
 * copies obj to objOut and fires the plain and custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Extensions.Unity;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Object.DestroyImmediate()\r\n\r\nInput parameters:\r\n - obj (Object)\r\n\r\nOutput parameters:\r\n - obj (UnityEngine.Object)\r\n")]
	[VisualLogicBlock("DestroyImmediate", "UnityEngine/Object", ParentName = "Object Do")]
	public class ObjectDestroyImmediateDo1 : LogicBlock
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
			// The object is gone when this call returns, so objOut holds a reference that Unity's
			// == treats as null.
			UnityEngine.Object.DestroyImmediate((UnityEngine.Object)objIn.Value);
			objOut.Value = objIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers() { return true; }
	}
}
