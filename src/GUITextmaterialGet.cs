/*
 * Reads the Material of a legacy GUIText component into materialOut and fires the success trigger.
 * A missing or non-GUIText input sets errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("material", "UnityEngine/GUIText", ParentName = "GUIText Get")]
    [VisualLogicBlockDescription("Return material (Material) property of GUIText")]
    public class GUITextmaterialGet : LogicBlock
    {
        public Variable GUITextIn;
        public Variable materialOut;
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            // Fixed at true; comparing result against it amounts to testing result directly.
            var testExpr = true;
            var GUITextIn_ = GUITextIn.Value as UnityEngine.GUIText;
            var result = GUITextIn_ != null;
            // Both an empty input and a value of another type arrive here, because as returns null
            // for each.
            if (result != testExpr)
            {
                errorMessage.Value = "GUIText is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Reached only when the cast succeeded.
            if (result == testExpr)
            {
                // The Material is a reference, so the output points at the object the component
                // uses rather than at a copy.
                materialOut.Value = GUITextIn_.material;
                ActivateTrigger();
                return;
            }
        }
    }
}
