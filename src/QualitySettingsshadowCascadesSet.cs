/*
 * Writes the shadowCascades input into the global setting when In fires, then continues through
 * the default trigger followed by any custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets shadowCascades (Int32) property of QualitySettings")]
	[VisualLogicBlock("shadowCascades", "UnityEngine/QualitySettings", ParentName = "QualitySettings Set")]
	public class QualitySettingsshadowCascadesSet : LogicBlock
	{
		public Variable shadowCascades;
		
		public QualitySettingsshadowCascadesSet() {}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The value must be a boxed Int32; any other type throws here, leaving the cascade
			// count unchanged and skipping both trigger calls.
			UnityEngine.QualitySettings.shadowCascades = (Int32)shadowCascades.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
