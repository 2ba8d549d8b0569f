/*
 * Applies the pixelLightCount input to the global setting when In fires, then fires the default
 * trigger and afterwards any custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets pixelLightCount (Int32) property of QualitySettings")]
	[VisualLogicBlock("pixelLightCount", "UnityEngine/QualitySettings", ParentName = "QualitySettings Set")]
	public class QualitySettingspixelLightCountSet : LogicBlock
	{
		public Variable pixelLightCount;
		
		public QualitySettingspixelLightCountSet() {}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Unboxes as Int32; any other boxed type throws before the write, so the count is
			// unchanged and execution does not continue past this block.
			UnityEngine.QualitySettings.pixelLightCount = (Int32)pixelLightCount.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
