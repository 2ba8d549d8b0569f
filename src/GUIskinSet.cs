/*
 * Assigns the input GUISkin to GUI.skin on In, then fires the unnamed trigger and the custom
 * triggers that GetUseCustomTriggers enables.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets skin (GUISkin) property of GUI")]
    [VisualLogicBlock("skin", "UnityEngine/GUI", ParentName="GUI Set")]
    public class GUIskinSet: LogicBlock
    {
        public Variable skin;

        public GUIskinSet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// GUISkin is a reference type, so a null input passes the cast and is assigned as
			// null.
			UnityEngine.GUI.skin = (UnityEngine.GUISkin)skin.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
