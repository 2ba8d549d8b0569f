/*
 * Sets GUI.contentColor from the input port on In. It then fires the unnamed trigger before the
 * custom triggers, which this block enables by returning true from GetUseCustomTriggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets contentColor (Color) property of GUI")]
    [VisualLogicBlock("contentColor", "UnityEngine/GUI", ParentName="GUI Set")]
    public class GUIcontentColorSet: LogicBlock
    {
        public Variable contentColor;

        public GUIcontentColorSet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// A null or non-Color value makes the unboxing cast throw.
			UnityEngine.GUI.contentColor = (UnityEngine.Color)contentColor.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
