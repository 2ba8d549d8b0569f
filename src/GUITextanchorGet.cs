/*
 * Reads the anchor of a legacy GUIText component into anchorOut and fires the success trigger. If
 * the input is missing or of another type, it sets errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("anchor", "UnityEngine/GUIText", ParentName = "GUIText Get")]
    [VisualLogicBlockDescription("Return anchor (TextAnchor) property of GUIText")]
    public class GUITextanchorGet : LogicBlock
    {
        public Variable GUITextIn;
        public Variable anchorOut;
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            // testExpr stays true, so result alone decides which branch runs.
            var testExpr = true;
            var GUITextIn_ = GUITextIn.Value as UnityEngine.GUIText;
            var result = GUITextIn_ != null;
            // A null or wrong-typed GUITextIn leads here and ends the call.
            if (result != testExpr)
            {
                errorMessage.Value = "GUIText is NULL";
                ActivateTrigger("Error");
                return;
            }
            // This branch can only run when the cast succeeded, because the failure case has
            // already returned.
            if (result == testExpr)
            {
                // TextAnchor is an enum and is boxed by value into the output.
                anchorOut.Value = GUITextIn_.anchor;
                ActivateTrigger();
                return;
            }
        }
    }
}
