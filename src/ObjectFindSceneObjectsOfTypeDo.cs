/*
 * Collects objects of the given System.Type through Object.FindSceneObjectsOfType and stores the
 * returned array in result. It then copies the type to its output and fires the plain trigger
 * followed by the custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Extensions.Unity;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Object.FindSceneObjectsOfType()\r\n\r\nInput parameters:\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Object[])\r\n")]
	[VisualLogicBlock("FindSceneObjectsOfType", "UnityEngine/Object", ParentName = "Object Do")]
	public class ObjectFindSceneObjectsOfTypeDo : LogicBlock
	{
		public Variable typeIn;
		public Variable typeOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			// typeIn goes through a plain cast, so a value that is not a Type throws before any
			// output changes.
			result.Value = UnityEngine.Object.FindSceneObjectsOfType((System.Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers() { return true; }
	}
}
