/*
 * Writes a boolean input to Screen.autorotateToPortrait when In fires. Control then moves on
 * through the parameterless trigger and then any custom triggers, enabled by GetUseCustomTriggers
 * returning true.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets autorotateToPortrait (Boolean) property of Screen")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("autorotateToPortrait", "UnityEngine/Screen", ParentName = "Screen Set")]
    public class ScreenautorotateToPortraitSet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable autorotateToPortrait;

        public ScreenautorotateToPortraitSet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            // If the input is null or not a bool, this cast throws. The property then keeps its
            // old value and neither trigger call runs.
            UnityEngine.Screen.autorotateToPortrait = (bool)autorotateToPortrait.Value;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
