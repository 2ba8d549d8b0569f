/*
 * Wraps GUIStyle.CalcSize as a visual logic block. The In entry measures a GUIContent with the
 * given style, stores the resulting Vector2 in result and echoes the content to contentOut. If the
 * style input is missing or of another type, the block sets errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("CalcSize", "UnityEngine/GUIStyle", ParentName = "GUIStyle Do")]
    [VisualLogicBlockDescription("GUIStyle.CalcSize()" + "\r\n" + "\r\n" + "Input parameters:" + "\r\n" + " - GUIStyle Instance (GUIStyle)" + "\r\n" + " - content (GUIContent)" + "\r\n" + "\r\n" + "Output parameters:" + "\r\n" + " - content (GUIContent)" + "\r\n" + " - result (Vector2)" + "\r\n")]
    public class GUIStyleCalcSizeDo : LogicBlock
    {
        public Variable GUIStyleIn;
        public Variable errorMessage;
        public Variable contentIn;
        public Variable contentOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            // The as cast gives null for both an empty input and a non-GUIStyle value.
            UnityEngine.GUIStyle GUIStyleIn_ = GUIStyleIn.Value as UnityEngine.GUIStyle;
            if (GUIStyleIn_ == null)
            {
                errorMessage.Value = "GUIStyle Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // GUIContent is a reference cast, so a null content is passed to CalcSize as is, while
            // a value of another type throws here uncaught.
            result.Value = GUIStyleIn_.CalcSize((UnityEngine.GUIContent)contentIn.Value);
            contentOut.Value = contentIn.Value;
            ActivateTrigger();
        }
    }
}
