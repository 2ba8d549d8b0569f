/*
 * Copies the value wired into anisotropicFiltering into the global setting when In fires, then
 * passes control to the default exit and to any custom triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets anisotropicFiltering (AnisotropicFiltering) property of QualitySettings")]
	[VisualLogicBlock("anisotropicFiltering", "UnityEngine/QualitySettings", ParentName = "QualitySettings Set")]
	public class QualitySettingsanisotropicFilteringSet : LogicBlock
	{
		public Variable anisotropicFiltering;
		
		public QualitySettingsanisotropicFilteringSet() {}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The value must unbox to AnisotropicFiltering; any other type throws here, leaving
			// the setting unchanged and firing no trigger. The write comes before the triggers, so
			// downstream blocks see the new mode.
			UnityEngine.QualitySettings.anisotropicFiltering = (UnityEngine.AnisotropicFiltering)anisotropicFiltering.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
