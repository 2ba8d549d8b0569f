/*
 * Writes the lodBias input into the global float lodBias when In fires, then fires the default
 * trigger and then any custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets lodBias (Single) property of QualitySettings")]
	[VisualLogicBlock("lodBias", "UnityEngine/QualitySettings", ParentName = "QualitySettings Set")]
	public class QualitySettingslodBiasSet : LogicBlock
	{
		public Variable lodBias;
		
		public QualitySettingslodBiasSet() {}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Unboxing to Single needs a boxed float exactly; for example, a boxed double 1.0 or
			// int 1 throws InvalidCastException, and the assignment and triggers are skipped.
			UnityEngine.QualitySettings.lodBias = (Single)lodBias.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
