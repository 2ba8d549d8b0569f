/*
 * Applies a screen resolution from four input variables and then copies each input to its matching
 * output, so downstream blocks see the requested values. In makes the Unity call first, then fills
 * the outputs, then fires the parameterless trigger followed by any custom triggers.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("SetResolution", "UnityEngine/Screen", ParentName = "Screen Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Screen.SetResolution()\r\n\r\nInput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - fullscreen (Boolean)\r\n - preferredRefreshRate (Int32)\r\n\r\nOutput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - fullscreen (Boolean)\r\n - preferredRefreshRate (Int32)\r\n")]
    public class ScreenSetResolutionDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        /// <summary>
        /// Each In field is a parameter and its Out partner is a pass-through. Outputs are copied
        /// from the inputs, not read back from Screen afterwards.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable widthIn;
        public Obvobex.Elrivik.Runtime.Variable widthOut;
        public Obvobex.Elrivik.Runtime.Variable heightIn;
        public Obvobex.Elrivik.Runtime.Variable heightOut;
        public Obvobex.Elrivik.Runtime.Variable fullscreenIn;
        public Obvobex.Elrivik.Runtime.Variable fullscreenOut;
        public Obvobex.Elrivik.Runtime.Variable preferredRefreshRateIn;
        public Obvobex.Elrivik.Runtime.Variable preferredRefreshRateOut;

        public ScreenSetResolutionDo()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            // All four casts are evaluated before the call. A null or wrongly typed input
            // therefore throws, and the resolution, the outputs and the triggers all stay
            // untouched. For example, 1920, 1080, true and 60 request 1920x1080 fullscreen at 60
            // and echo those four values out.
            UnityEngine.Screen.SetResolution((int)widthIn.Value, (int)heightIn.Value, (bool)fullscreenIn.Value, (int)preferredRefreshRateIn.Value);
            widthOut.Value = widthIn.Value;
            heightOut.Value = heightIn.Value;
            fullscreenOut.Value = fullscreenIn.Value;
            preferredRefreshRateOut.Value = preferredRefreshRateIn.Value;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
