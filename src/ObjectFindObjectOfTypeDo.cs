/*
 * Looks up one loaded object of the given System.Type with Object.FindObjectOfType and stores it
 * in result. It then copies the type to its output and fires the plain trigger followed by the
 * custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Extensions.Unity;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Object.FindObjectOfType()\r\n\r\nInput parameters:\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (UnityEngine.Object)\r\n")]
	[VisualLogicBlock("FindObjectOfType", "UnityEngine/Object", ParentName = "Object Do")]
	public class ObjectFindObjectOfTypeDo : LogicBlock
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
			// Unity returns null when no object of the type is found, so result can be null while
			// the triggers still fire.
			result.Value = UnityEngine.Object.FindObjectOfType((System.Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers() { return true; }
	}
}
