/*
 * Copies a boolean input into Screen.autorotateToLandscapeRight when In fires. The block then
 * fires the parameterless trigger and afterwards any custom triggers, which GetUseCustomTriggers
 * enables by returning true.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets autorotateToLandscapeRight (Boolean) property of Screen")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("autorotateToLandscapeRight", "UnityEngine/Screen", ParentName = "Screen Set")]
    public class ScreenautorotateToLandscapeRightSet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable autorotateToLandscapeRight;

        public ScreenautorotateToLandscapeRightSet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            // Unboxing requires a boxed bool. A null or other value throws before the assignment,
            // leaving the setting unchanged and firing no trigger.
            UnityEngine.Screen.autorotateToLandscapeRight = (bool)autorotateToLandscapeRight.Value;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
