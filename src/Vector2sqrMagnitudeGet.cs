/*
 * Exposes Vector2.sqrMagnitude as a logic block. In unboxes Vector2In, writes its squared length
 * to sqrmagnitudeOut, and fires the triggers.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("sqrMagnitude", "Math/Vector2", ParentName="Vector2 Get")]
	[VisualLogicBlockDescription("Return sqrMagnitude (Single) property of Vector2")]
	public class Vector2sqrMagnitudeGet : LogicBlock
	{
		public Variable Vector2In;
		
		public Variable sqrmagnitudeOut;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			Vector2 Vector2Instance = (Vector2)Vector2In.Value;
			// Example: (3,4) gives 25. The square root is skipped, so compare this value against a
			// squared limit.
			sqrmagnitudeOut.Value = Vector2Instance.sqrMagnitude;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
