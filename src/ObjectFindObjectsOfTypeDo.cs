/*
 * Collects every loaded object of the given System.Type into result as an array using
 * Object.FindObjectsOfType. It then copies the type to its output and fires the plain and custom
 * triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Extensions.Unity;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Object.FindObjectsOfType()\r\n\r\nInput parameters:\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Object[])\r\n")]
	[VisualLogicBlock("FindObjectsOfType", "UnityEngine/Object", ParentName = "Object Do")]
	public class ObjectFindObjectsOfTypeDo : LogicBlock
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
			// When nothing matches, Unity returns an empty array, and result is overwritten on
			// every entry, so it never keeps an array from an earlier run.
			result.Value = UnityEngine.Object.FindObjectsOfType((System.Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers() { return true; }
	}
}
