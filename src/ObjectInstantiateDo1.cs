/*
 * Clones an object with the one-argument Object.Instantiate, stores the copy in result, copies
 * original to originalOut, and fires the plain and custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Extensions.Unity;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Object.Instantiate()\r\n\r\nInput parameters:\r\n - original (Object)\r\n\r\nOutput parameters:\r\n - original (UnityEngine.Object)\r\n - result (UnityEngine.Object)\r\n")]
	[VisualLogicBlock("Instantiate", "UnityEngine/Object", ParentName = "Object Do")]
	public class ObjectInstantiateDo1 : LogicBlock
	{
		public Variable originalIn;
		public Variable originalOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			// The clone keeps the original's position and rotation. originalOut still points at
			// the source, not at the copy in result.
			result.Value = UnityEngine.Object.Instantiate((UnityEngine.Object)originalIn.Value);
			originalOut.Value = originalIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers() { return true; }
	}
}
