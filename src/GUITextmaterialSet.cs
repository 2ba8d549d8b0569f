/*
 * Assigns a Material to a legacy GUIText from materialIn, then passes the component out through
 * GUITextOut and fires the success trigger. If the input is missing or of another type, it sets
 * errorMessage and fires Error, and nothing is modified.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("material", "UnityEngine/GUIText", ParentName = "GUIText Set")]
    [VisualLogicBlockDescription("Sets material (Material) property of GUIText")]
    public class GUITextmaterialSet : LogicBlock
    {
        public Variable GUITextIn;
        public Variable materialIn;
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
            // Constant true; only the cast outcome in result changes between calls.
            var testExpr = true;
            var GUITextIn_ = GUITextIn.Value as UnityEngine.GUIText;
            var result = GUITextIn_ != null;
            // materialIn is not read on this path, so a bad material value cannot mask a missing
            // component.
            if (result != testExpr)
            {
                errorMessage.Value = "GUIText is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (result == testExpr)
            {
                // A null materialIn passes this reference cast, while a non-Material value throws
                // and is not caught here.
                GUITextIn_.material = (UnityEngine.Material)materialIn.Value;
                // Pass along the same component so that downstream blocks see the new material.
                GUITextOut.Value = GUITextIn_;
                ActivateTrigger();
                return;
            }
        }
    }
}
