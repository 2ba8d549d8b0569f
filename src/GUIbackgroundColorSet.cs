/*
 * Sets GUI.backgroundColor from the input when In fires. It then calls ActivateTrigger() with no
 * name and fires the custom triggers, which GetUseCustomTriggers enables by returning true.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets backgroundColor (Color) property of GUI")]
    [VisualLogicBlock("backgroundColor", "UnityEngine/GUI", ParentName="GUI Set")]
    public class GUIbackgroundColorSet: LogicBlock
    {
        public Variable backgroundColor;

        public GUIbackgroundColorSet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Unboxing to Color means a null input throws a NullReferenceException.
			UnityEngine.GUI.backgroundColor = (UnityEngine.Color)backgroundColor.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
