/*
 * Reads the text colour of a GUIStyleState into textcolorOut and fires the success trigger. A
 * missing or non-GUIStyleState input sets errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("textColor", "UnityEngine/GUIStyleState", ParentName = "GUIStyleState Get")]
    [VisualLogicBlockDescription("Return textColor (Color) property of GUIStyleState")]
    public class GUIStyleStatetextColorGet : LogicBlock
    {
        public Variable GUIStyleStateIn;
        public Variable textcolorOut;
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            // Wrong-typed inputs also become null and take the Error path below.
            UnityEngine.GUIStyleState GUIStyleStateIn_ = GUIStyleStateIn.Value as UnityEngine.GUIStyleState;
            if (GUIStyleStateIn_ != null)
            {
                // Color is a struct, so the variable gets a boxed copy; later changes to the
                // state's colour do not alter this output.
                textcolorOut.Value = GUIStyleStateIn_.textColor;
                ActivateTrigger();
                return;
            }

            // Only reached when the cast failed, since the success branch returns.
            errorMessage.Value = "GUIStyleState is NULL";
            ActivateTrigger("Error");
        }
    }
}
