/*
 * Copies the maxQueuedFrames input into the global setting when In fires, then fires the default
 * trigger and afterwards any custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets maxQueuedFrames (Int32) property of QualitySettings")]
	[VisualLogicBlock("maxQueuedFrames", "UnityEngine/QualitySettings", ParentName = "QualitySettings Set")]
	public class QualitySettingsmaxQueuedFramesSet : LogicBlock
	{
		public Variable maxQueuedFrames;
		
		public QualitySettingsmaxQueuedFramesSet() {}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Requires a boxed Int32; another boxed type throws here, before the setting changes
			// or either trigger fires. Because the write comes first, downstream blocks observe
			// the new value.
			UnityEngine.QualitySettings.maxQueuedFrames = (Int32)maxQueuedFrames.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
