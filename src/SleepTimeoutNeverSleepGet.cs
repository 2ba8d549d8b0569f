/*
 * Exposes the SleepTimeout.NeverSleep int constant as an output with no triggers. The value is
 * supplied by the handler the attribute names.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("NeverSleep", "UnityEngine/SleepTimeout", ParentName = "SleepTimeout Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return NeverSleep (Int32) field of SleepTimeout")]
    public class SleepTimeoutNeverSleepGet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        [Obvobex.Elrivik.Runtime.ParameterEventsAttribute(OnGetValueDelegate = "NeverSleepOut_onGetValue")]
        public Obvobex.Elrivik.Runtime.Variable NeverSleep;

        public SleepTimeoutNeverSleepGet()
        {
        }

        public void NeverSleepOut_onGetValue(Obvobex.Elrivik.Runtime.VariableEventArgs args)
        {
            // Feeding this value into ScreensleepTimeoutSet asks Screen.sleepTimeout to keep the
            // screen from dimming.
            args.variableValue = UnityEngine.SleepTimeout.NeverSleep;
        }
    }
}
