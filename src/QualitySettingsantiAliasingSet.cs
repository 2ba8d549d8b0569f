/*
 * Sets the global antiAliasing integer from the antiAliasing input when In fires, then fires the
 * default trigger followed by any custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets antiAliasing (Int32) property of QualitySettings")]
	[VisualLogicBlock("antiAliasing", "UnityEngine/QualitySettings", ParentName = "QualitySettings Set")]
	public class QualitySettingsantiAliasingSet : LogicBlock
	{
		public Variable antiAliasing;
		
		public QualitySettingsantiAliasingSet() {}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The unbox requires a boxed Int32; a boxed long or float throws before the
			// assignment. The write happens before either trigger, so blocks after it read the new
			// value.
			UnityEngine.QualitySettings.antiAliasing = (Int32)antiAliasing.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
