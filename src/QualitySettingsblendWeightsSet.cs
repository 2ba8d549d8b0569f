/*
 * Applies the blendWeights input to the global setting when In fires, then continues through the
 * default trigger and then any custom triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets blendWeights (BlendWeights) property of QualitySettings")]
	[VisualLogicBlock("blendWeights", "UnityEngine/QualitySettings", ParentName = "QualitySettings Set")]
	public class QualitySettingsblendWeightsSet : LogicBlock
	{
		public Variable blendWeights;
		
		public QualitySettingsblendWeightsSet() {}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Unboxes to UnityEngine.BlendWeights; an input holding another type throws here, so
			// the setting is left as it was and no trigger fires.
			UnityEngine.QualitySettings.blendWeights = (UnityEngine.BlendWeights)blendWeights.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
