/*
 * Sets the global masterTextureLimit from the graph input when In fires, then continues through
 * the default trigger followed by any custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets masterTextureLimit (Int32) property of QualitySettings")]
	[VisualLogicBlock("masterTextureLimit", "UnityEngine/QualitySettings", ParentName = "QualitySettings Set")]
	public class QualitySettingsmasterTextureLimitSet : LogicBlock
	{
		public Variable masterTextureLimit;
		
		public QualitySettingsmasterTextureLimitSet() {}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The input must be a boxed Int32; any other type throws before the write, so the
			// limit keeps its old value and execution stops at this block.
			UnityEngine.QualitySettings.masterTextureLimit = (Int32)masterTextureLimit.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
