/*
 * Applies the input to GUI.color when In fires. It then fires the unnamed trigger and, because
 * GetUseCustomTriggers returns true, the custom triggers as well.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets color (Color) property of GUI")]
    [VisualLogicBlock("color", "UnityEngine/GUI", ParentName="GUI Set")]
    public class GUIcolorSet: LogicBlock
    {
        public Variable color;

        public GUIcolorSet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The cast unboxes a Color, so the port must hold one.
			UnityEngine.GUI.color = (UnityEngine.Color)color.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
