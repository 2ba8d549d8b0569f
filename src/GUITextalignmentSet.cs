/*
 * Sets the alignment of a legacy GUIText from alignmentIn, then passes the same component out
 * through GUITextOut and fires the success trigger. A missing or non-GUIText input sets
 * errorMessage and fires Error, and no property is changed.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("alignment", "UnityEngine/GUIText", ParentName = "GUIText Set")]
    [VisualLogicBlockDescription("Sets alignment (TextAlignment) property of GUIText")]
    public class GUITextalignmentSet : LogicBlock
    {
        public Variable GUITextIn;
        public Variable alignmentIn;
        public Variable GUITextOut;
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            // Always true; each branch below compares it with the outcome of the type check.
            var testExpr = true;
            var GUITextIn_ = GUITextIn.Value as UnityEngine.GUIText;
            var result = GUITextIn_ != null;
            // A failed cast stops here before alignmentIn is read.
            if (result != testExpr)
            {
                errorMessage.Value = "GUIText is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (result == testExpr)
            {
                // Unboxing to the TextAlignment enum throws on a null alignmentIn, and that
                // exception is not caught here.
                GUITextIn_.alignment = (UnityEngine.TextAlignment)alignmentIn.Value;
                // The output refers to the modified component itself, so downstream blocks act on
                // the same object.
                GUITextOut.Value = GUITextIn_;
                ActivateTrigger();
                return;
            }
        }
    }
}
