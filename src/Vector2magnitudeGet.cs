/*
 * Exposes Vector2.magnitude as a logic block. In unboxes Vector2In, writes its length to
 * magnitudeOut, and then fires the triggers.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("magnitude", "Math/Vector2", ParentName="Vector2 Get")]
	[VisualLogicBlockDescription("Return magnitude (Single) property of Vector2")]
	public class Vector2magnitudeGet : LogicBlock
	{
		public Variable Vector2In;
		
		public Variable magnitudeOut;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// A null or non-Vector2 input throws here, before any output is set. Example: (3,4)
			// gives a magnitude of 5.
			Vector2 Vector2Instance = (Vector2)Vector2In.Value;
			magnitudeOut.Value = Vector2Instance.magnitude;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
