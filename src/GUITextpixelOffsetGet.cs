/*
 * Reads the pixelOffset of a legacy GUIText component into pixeloffsetOut and fires the success
 * trigger. If the input is missing or is not a GUIText, it sets errorMessage and fires Error
 * instead.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("pixelOffset", "UnityEngine/GUIText", ParentName = "GUIText Get")]
    [VisualLogicBlockDescription("Return pixelOffset (Vector2) property of GUIText")]
    public class GUITextpixelOffsetGet : LogicBlock
    {
        public Variable GUITextIn;
        public Variable pixeloffsetOut;
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            // Always true; the checks below depend only on result.
            var testExpr = true;
            var GUITextIn_ = GUITextIn.Value as UnityEngine.GUIText;
            var result = GUITextIn_ != null;
            // Covers both a null input and a value that is not a GUIText.
            if (result != testExpr)
            {
                errorMessage.Value = "GUIText is NULL";
                ActivateTrigger("Error");
                return;
            }
            // This branch runs whenever the first one did not return.
            if (result == testExpr)
            {
                // Vector2 is a struct, so the output is a boxed snapshot that does not follow
                // later changes to the offset.
                pixeloffsetOut.Value = GUITextIn_.pixelOffset;
                ActivateTrigger();
                return;
            }
        }
    }
}
