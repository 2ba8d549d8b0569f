/*
 * Reads the alignment of a legacy GUIText component into alignmentOut and fires the success
 * trigger. If the input is missing or is not a GUIText, it sets errorMessage and fires Error
 * instead.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("alignment", "UnityEngine/GUIText", ParentName = "GUIText Get")]
    [VisualLogicBlockDescription("Return alignment (TextAlignment) property of GUIText")]
    public class GUITextalignmentGet : LogicBlock
    {
        public Variable GUITextIn;
        public Variable alignmentOut;
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            // testExpr is fixed at true, so the two checks below reduce to whether GUITextIn holds
            // a GUIText.
            var testExpr = true;
            var GUITextIn_ = GUITextIn.Value as UnityEngine.GUIText;
            var result = GUITextIn_ != null;
            // Runs when the cast gave null, whether from an empty input or from a value of another
            // type.
            if (result != testExpr)
            {
                errorMessage.Value = "GUIText is NULL";
                ActivateTrigger("Error");
                return;
            }
            // result is true here, so this branch runs whenever the first one did not return.
            if (result == testExpr)
            {
                // TextAlignment is an enum, so the output holds a boxed copy of the current value.
                alignmentOut.Value = GUITextIn_.alignment;
                ActivateTrigger();
                return;
            }
        }
    }
}
