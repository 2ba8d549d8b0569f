/*
 * Sets Screen.sleepTimeout from an int input when In fires. It then fires the parameterless
 * trigger and afterwards any custom triggers, opted into by GetUseCustomTriggers.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("sleepTimeout", "UnityEngine/Screen", ParentName = "Screen Set")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets sleepTimeout (Int32) property of Screen")]
    public class ScreensleepTimeoutSet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable sleepTimeout;

        public ScreensleepTimeoutSet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            // Values from the SleepTimeout NeverSleep and SystemSetting get blocks fit here
            // because both are Int32. A null or non-int input throws before the write, so no
            // trigger fires.
            UnityEngine.Screen.sleepTimeout = (int)sleepTimeout.Value;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
