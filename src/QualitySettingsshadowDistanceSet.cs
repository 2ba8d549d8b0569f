/*
 * Copies the shadowDistance input into the global float setting when In fires, then fires the
 * default trigger and then any custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets shadowDistance (Single) property of QualitySettings")]
	[VisualLogicBlock("shadowDistance", "UnityEngine/QualitySettings", ParentName = "QualitySettings Set")]
	public class QualitySettingsshadowDistanceSet : LogicBlock
	{
		public Variable shadowDistance;
		
		public QualitySettingsshadowDistanceSet() {}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Unboxing to Single accepts only a boxed float; for example, a boxed double 50.0
			// throws InvalidCastException, and the distance and triggers are left untouched.
			UnityEngine.QualitySettings.shadowDistance = (Single)shadowDistance.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
