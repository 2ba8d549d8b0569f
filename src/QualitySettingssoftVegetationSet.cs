/*
 * Writes the softVegetation input into the global boolean setting when In fires, then continues to
 * the default trigger followed by any custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets softVegetation (Boolean) property of QualitySettings")]
	[VisualLogicBlock("softVegetation", "UnityEngine/QualitySettings", ParentName = "QualitySettings Set")]
	public class QualitySettingssoftVegetationSet : LogicBlock
	{
		public Variable softVegetation;
		
		public QualitySettingssoftVegetationSet() {}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Needs a boxed Boolean; a boxed int such as 1 throws InvalidCastException rather than
			// converting, so the setting is unchanged and neither trigger fires.
			UnityEngine.QualitySettings.softVegetation = (Boolean)softVegetation.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
