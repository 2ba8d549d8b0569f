/*
 * Writes the input boolean to GUI.changed, then fires the unnamed trigger followed by the custom
 * triggers, which GetUseCustomTriggers turns on by returning true.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets changed (Boolean) property of GUI")]
    [VisualLogicBlock("changed", "UnityEngine/GUI", ParentName="GUI Set")]
    public class GUIchangedSet: LogicBlock
    {
        public Variable changed;

        public GUIchangedSet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// A null input fails the bool unboxing and throws.
			UnityEngine.GUI.changed = (bool)changed.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
