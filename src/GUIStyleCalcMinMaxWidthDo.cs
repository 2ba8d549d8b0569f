/*
 * Wraps GUIStyle.CalcMinMaxWidth as a visual logic block. The In entry checks the style instance
 * and passes the GUIContent to Unity, which returns the two widths through out parameters. The
 * block copies those widths and the content to output variables, puts the style into result, and
 * fires the success trigger. A missing or non-GUIStyle instance sets errorMessage and fires Error
 * instead.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("CalcMinMaxWidth", "UnityEngine/GUIStyle", ParentName = "GUIStyle Do")]
    [VisualLogicBlockDescription("GUIStyle.CalcMinMaxWidth()" + "\r\n" + "\r\n" + "Input parameters:" + "\r\n" + " - GUIStyle Instance (GUIStyle)" + "\r\n" + " - content (GUIContent)" + "\r\n" + "\r\n" + "Output parameters:" + "\r\n" + " - content (GUIContent)" + "\r\n" + " - minWidth (Single)" + "\r\n" + " - maxWidth (Single)" + "\r\n")]
    public class GUIStyleCalcMinMaxWidthDo : LogicBlock
    {
        public Variable GUIStyleIn;
        public Variable errorMessage;
        public Variable contentIn;
        public Variable contentOut;
        public Variable minWidthOut;
        public Variable maxWidthOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            // A wrong-typed value also becomes null here and is reported with the same NULL
            // message.
            UnityEngine.GUIStyle GUIStyleIn_ = GUIStyleIn.Value as UnityEngine.GUIStyle;
            if (GUIStyleIn_ == null)
            {
                errorMessage.Value = "GUIStyle Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            float elrivikOutParam0;
            float elrivikOutParam1;
            // Unity fills both out locals; the first holds the minimum width and the second the
            // maximum, and each is then copied to its own output variable.
            GUIStyleIn_.CalcMinMaxWidth((UnityEngine.GUIContent)contentIn.Value, out elrivikOutParam0, out elrivikOutParam1);
            contentOut.Value = contentIn.Value;
            minWidthOut.Value = elrivikOutParam0;
            maxWidthOut.Value = elrivikOutParam1;
            // result receives the style instance itself, not a width.
            result.Value = GUIStyleIn_;
            ActivateTrigger();
        }
    }
}
