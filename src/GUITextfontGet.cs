/*
 * Reads the Font of a legacy GUIText component into fontOut and fires the success trigger. If the
 * input is missing or is not a GUIText, it sets errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("font", "UnityEngine/GUIText", ParentName = "GUIText Get")]
    [VisualLogicBlockDescription("Return font (Font) property of GUIText")]
    public class GUITextfontGet : LogicBlock
    {
        public Variable GUITextIn;
        public Variable fontOut;
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            // Constant true, so result alone picks the branch below.
            var testExpr = true;
            var GUITextIn_ = GUITextIn.Value as UnityEngine.GUIText;
            var result = GUITextIn_ != null;
            // A failed as cast, whether from null or from a wrong type, is reported here.
            if (result != testExpr)
            {
                errorMessage.Value = "GUIText is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Always taken when execution reaches it, since the false case returned above.
            if (result == testExpr)
            {
                // A GUIText without a font still succeeds and outputs null.
                fontOut.Value = GUITextIn_.font;
                ActivateTrigger();
                return;
            }
        }
    }
}
