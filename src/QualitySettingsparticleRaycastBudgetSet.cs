/*
 * Sets the global particleRaycastBudget from the block's input when In fires, then passes control
 * to the default trigger followed by any custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets particleRaycastBudget (Int32) property of QualitySettings")]
	[VisualLogicBlock("particleRaycastBudget", "UnityEngine/QualitySettings", ParentName = "QualitySettings Set")]
	public class QualitySettingsparticleRaycastBudgetSet : LogicBlock
	{
		public Variable particleRaycastBudget;
		
		public QualitySettingsparticleRaycastBudgetSet() {}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Only a boxed Int32 unboxes here; any other type throws first, so the budget is
			// unchanged and no trigger fires. Writing before the triggers lets later blocks read
			// the new budget.
			UnityEngine.QualitySettings.particleRaycastBudget = (Int32)particleRaycastBudget.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
