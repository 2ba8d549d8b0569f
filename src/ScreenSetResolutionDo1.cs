/*
 * Requests a screen resolution from width, height and fullscreen inputs, without the refresh-rate
 * parameter that ScreenSetResolutionDo takes, and passes each input through to its output. The
 * block shares the SetResolution name and Screen Do parent with that block, so the two differ only
 * in which SetResolution overload they call.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("SetResolution", "UnityEngine/Screen", ParentName = "Screen Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Screen.SetResolution()\r\n\r\nInput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - fullscreen (Boolean)\r\n\r\nOutput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - fullscreen (Boolean)\r\n")]
    public class ScreenSetResolutionDo1 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable widthIn;
        public Obvobex.Elrivik.Runtime.Variable widthOut;
        public Obvobex.Elrivik.Runtime.Variable heightIn;
        public Obvobex.Elrivik.Runtime.Variable heightOut;
        public Obvobex.Elrivik.Runtime.Variable fullscreenIn;
        public Obvobex.Elrivik.Runtime.Variable fullscreenOut;

        public ScreenSetResolutionDo1()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            // A failed cast on any input throws before the call, so no output is written and no
            // trigger fires.
            UnityEngine.Screen.SetResolution((int)widthIn.Value, (int)heightIn.Value, (bool)fullscreenIn.Value);
            widthOut.Value = widthIn.Value;
            heightOut.Value = heightIn.Value;
            fullscreenOut.Value = fullscreenIn.Value;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
