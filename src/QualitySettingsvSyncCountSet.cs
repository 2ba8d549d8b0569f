/*
 * Sets the global vSyncCount from the graph input when In fires, then fires the default trigger
 * and afterwards any custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets vSyncCount (Int32) property of QualitySettings")]
	[VisualLogicBlock("vSyncCount", "UnityEngine/QualitySettings", ParentName = "QualitySettings Set")]
	public class QualitySettingsvSyncCountSet : LogicBlock
	{
		public Variable vSyncCount;
		
		public QualitySettingsvSyncCountSet() {}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Only a boxed Int32 unboxes here; any other type throws before the write, so
			// vSyncCount is unchanged and control stops at this block.
			UnityEngine.QualitySettings.vSyncCount = (Int32)vSyncCount.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
