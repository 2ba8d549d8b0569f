/*
 * Exposes Vector2.normalized as a logic block. In unboxes Vector2In and writes a vector with the
 * same direction and length 1 to normalizedOut before firing triggers.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("normalized", "Math/Vector2", ParentName="Vector2 Get")]
	[VisualLogicBlockDescription("Return normalized (Vector2) property of Vector2")]
	public class Vector2normalizedGet : LogicBlock
	{
		public Variable Vector2In;
		
		public Variable normalizedOut;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			Vector2 Vector2Instance = (Vector2)Vector2In.Value;
			// Example: (3,4) becomes (0.6,0.8); Unity returns (0,0) for a vector whose length is
			// too small to normalize.
			normalizedOut.Value = Vector2Instance.normalized;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
