/*
 * Exposes the SleepTimeout.SystemSetting int constant as a trigger-less output. The value is
 * produced by the handler named in the attribute.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return SystemSetting (Int32) field of SleepTimeout")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("SystemSetting", "UnityEngine/SleepTimeout", ParentName = "SleepTimeout Get")]
    public class SleepTimeoutSystemSettingGet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        [Obvobex.Elrivik.Runtime.ParameterEventsAttribute(OnGetValueDelegate = "SystemSettingOut_onGetValue")]
        public Obvobex.Elrivik.Runtime.Variable SystemSetting;

        public SleepTimeoutSystemSettingGet()
        {
        }

        public void SystemSettingOut_onGetValue(Obvobex.Elrivik.Runtime.VariableEventArgs args)
        {
            // Passing this value to ScreensleepTimeoutSet hands the sleep timeout back to the
            // device's own setting.
            args.variableValue = UnityEngine.SleepTimeout.SystemSetting;
        }
    }
}
