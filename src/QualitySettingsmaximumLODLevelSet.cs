/*
 * Writes the maximumLODLevel input into the global setting when In fires, then continues to the
 * default trigger followed by any custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets maximumLODLevel (Int32) property of QualitySettings")]
	[VisualLogicBlock("maximumLODLevel", "UnityEngine/QualitySettings", ParentName = "QualitySettings Set")]
	public class QualitySettingsmaximumLODLevelSet : LogicBlock
	{
		public Variable maximumLODLevel;
		
		public QualitySettingsmaximumLODLevelSet() {}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The input is unboxed as Int32; a value of another type throws before assignment, so
			// the level stays unchanged and no outgoing trigger fires.
			UnityEngine.QualitySettings.maximumLODLevel = (Int32)maximumLODLevel.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
