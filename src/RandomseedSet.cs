/*
 * Sets UnityEngine.Random.seed from the seed variable when In fires, then fires Exit and the
 * custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("seed", "UnityEngine/Random", ParentName = "Random Set")]
	[VisualLogicBlockDescription("Sets seed (Int32) property of Random")]
	public class RandomseedSet : LogicBlock
	{
		public RandomseedSet ()
		{
		}

		public override void OnInitializeDefaultData ()
		{
			base.RegisterOutputTrigger("Exit");
		}

		#region Parameters

		public Variable seed;
		#endregion

		[EntryTrigger]
		public void In ()
		{
			// Seeding restarts Unity's generator, so the same seed replays the same sequence of
			// random values.
			UnityEngine.Random.seed = (int)seed.Value;
			ActivateTrigger ();
			ActivateCustomTriggers ();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}

	}
}
