/*
 * Wraps GUIStyle.CalcHeight as a visual logic block. The In entry reads a style, a GUIContent and
 * a width from its input variables and writes the computed height to result. It then copies
 * content and width to their output variables and fires the success trigger. If the instance is
 * missing or is not a GUIStyle, it sets errorMessage, fires Error and writes no output.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("CalcHeight", "UnityEngine/GUIStyle", ParentName = "GUIStyle Do")]
    [VisualLogicBlockDescription("GUIStyle.CalcHeight()" + "\r\n" + "\r\n" + "Input parameters:" + "\r\n" + " - GUIStyle Instance (GUIStyle)" + "\r\n" + " - content (GUIContent)" + "\r\n" + " - width (Single)" + "\r\n" + "\r\n" + "Output parameters:" + "\r\n" + " - content (GUIContent)" + "\r\n" + " - width (Single)" + "\r\n" + " - result (Single)" + "\r\n")]
    public class GUIStyleCalcHeightDo : LogicBlock
    {
        public Variable GUIStyleIn;
        public Variable errorMessage;
        public Variable contentIn;
        public Variable contentOut;
        public Variable widthIn;
        public Variable widthOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            // The as cast yields null both for an empty variable and for a value of another type,
            // so both cases take the Error branch.
            UnityEngine.GUIStyle GUIStyleIn_ = GUIStyleIn.Value as UnityEngine.GUIStyle;
            if (GUIStyleIn_ == null)
            {
                errorMessage.Value = "GUIStyle Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Unboxing to Single throws if widthIn holds null or a non-float; nothing here catches
            // that, so neither trigger fires in that case.
            result.Value = GUIStyleIn_.CalcHeight((UnityEngine.GUIContent)contentIn.Value, (Single)widthIn.Value);
            // The outputs are written only after the calculation returns, so a throw above leaves
            // them unchanged.
            contentOut.Value = contentIn.Value;
            widthOut.Value = widthIn.Value;
            ActivateTrigger();
        }
    }
}
