/*
 * Calls Object.DestroyImmediate with the allowDestroyingAssets flag, copies both inputs to their
 * outputs, and fires the plain trigger and then the custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Extensions.Unity;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Object.DestroyImmediate()\r\n\r\nInput parameters:\r\n - obj (Object)\r\n - allowDestroyingAssets (Boolean)\r\n\r\nOutput parameters:\r\n - obj (UnityEngine.Object)\r\n - allowDestroyingAssets (Boolean)\r\n")]
	[VisualLogicBlock("DestroyImmediate", "UnityEngine/Object", ParentName = "Object Do")]
	public class ObjectDestroyImmediateDo : LogicBlock
	{
		public Variable objIn;
		public Variable objOut;
		public Variable allowDestroyingAssetsIn;
		public Variable allowDestroyingAssetsOut;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			// Destruction happens during this call, so objOut receives an already destroyed object
			// that Unity's == reports as null. allowDestroyingAssetsIn must hold a boxed bool,
			// because unboxing null throws.
			UnityEngine.Object.DestroyImmediate((UnityEngine.Object)objIn.Value, (System.Boolean)allowDestroyingAssetsIn.Value);
			objOut.Value = objIn.Value;
			allowDestroyingAssetsOut.Value = allowDestroyingAssetsIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers() { return true; }
	}
}
