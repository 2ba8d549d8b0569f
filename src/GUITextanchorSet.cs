/*
 * Sets the anchor of a legacy GUIText from anchorIn, then passes the component on through
 * GUITextOut and fires the success trigger. A missing or non-GUIText input sets errorMessage and
 * fires Error, and nothing is changed.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("anchor", "UnityEngine/GUIText", ParentName = "GUIText Set")]
    [VisualLogicBlockDescription("Sets anchor (TextAnchor) property of GUIText")]
    public class GUITextanchorSet : LogicBlock
    {
        public Variable GUITextIn;
        public Variable anchorIn;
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
            // Fixed at true; the branches below test the cast result against it.
            var testExpr = true;
            var GUITextIn_ = GUITextIn.Value as UnityEngine.GUIText;
            var result = GUITextIn_ != null;
            // anchorIn is not read on this failure path.
            if (result != testExpr)
            {
                errorMessage.Value = "GUIText is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (result == testExpr)
            {
                // A null anchorIn makes this unboxing cast to TextAnchor throw, and nothing here
                // catches it.
                GUITextIn_.anchor = (UnityEngine.TextAnchor)anchorIn.Value;
                // Output the same component after changing it, so later blocks can chain on it.
                GUITextOut.Value = GUITextIn_;
                ActivateTrigger();
                return;
            }
        }
    }
}
