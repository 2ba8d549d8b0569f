/*
 * Exposes Screen.sleepTimeout as an int output with no triggers. The value is read by the handler
 * that the attribute names, at the time that handler runs.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("sleepTimeout", "UnityEngine/Screen", ParentName = "Screen Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return sleepTimeout (Int32) property of Screen")]
    public class ScreensleepTimeoutGet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        [Obvobex.Elrivik.Runtime.ParameterEventsAttribute(OnGetValueDelegate = "sleepTimeoutOut_onGetValue")]
        public Obvobex.Elrivik.Runtime.Variable sleepTimeout;

        public ScreensleepTimeoutGet()
        {
        }

        public void sleepTimeoutOut_onGetValue(Obvobex.Elrivik.Runtime.VariableEventArgs args)
        {
            // The value may be a plain timeout or one of the constants returned by the
            // SleepTimeout NeverSleep and SystemSetting blocks.
            args.variableValue = UnityEngine.Screen.sleepTimeout;
        }
    }
}
