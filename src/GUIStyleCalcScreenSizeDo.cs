/*
 * Wraps GUIStyle.CalcScreenSize as a visual logic block. It converts a content size into the size
 * the style would occupy on screen, writes that to result and passes the input size through
 * unchanged. A missing or non-GUIStyle instance sets errorMessage and fires Error with no outputs
 * written.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("CalcScreenSize", "UnityEngine/GUIStyle", ParentName = "GUIStyle Do")]
    [VisualLogicBlockDescription("GUIStyle.CalcScreenSize()" + "\r\n" + "\r\n" + "Input parameters:" + "\r\n" + " - GUIStyle Instance (GUIStyle)" + "\r\n" + " - contentSize (Vector2)" + "\r\n" + "\r\n" + "Output parameters:" + "\r\n" + " - contentSize (Vector2)" + "\r\n" + " - result (Vector2)" + "\r\n")]
    public class GUIStyleCalcScreenSizeDo : LogicBlock
    {
        public Variable GUIStyleIn;
        public Variable errorMessage;
        public Variable contentSizeIn;
        public Variable contentSizeOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            // Null and wrong-typed inputs both fail this as cast and end up on the Error path.
            UnityEngine.GUIStyle GUIStyleIn_ = GUIStyleIn.Value as UnityEngine.GUIStyle;
            if (GUIStyleIn_ == null)
            {
                errorMessage.Value = "GUIStyle Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Vector2 is a struct, so a null or non-Vector2 contentSizeIn makes this unboxing cast
            // throw before any output is set; the exception is not caught here.
            result.Value = GUIStyleIn_.CalcScreenSize((UnityEngine.Vector2)contentSizeIn.Value);
            contentSizeOut.Value = contentSizeIn.Value;
            ActivateTrigger();
        }
    }
}
