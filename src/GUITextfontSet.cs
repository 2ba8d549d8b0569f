/*
 * Assigns a Font to a legacy GUIText from fontIn, then passes the same component out and fires the
 * success trigger. If the input is missing or not a GUIText, it sets errorMessage and fires Error
 * without changing anything.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("font", "UnityEngine/GUIText", ParentName = "GUIText Set")]
    [VisualLogicBlockDescription("Sets font (Font) property of GUIText")]
    public class GUITextfontSet : LogicBlock
    {
        public Variable GUITextIn;
        public Variable fontIn;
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
            // testExpr is true throughout; only result varies.
            var testExpr = true;
            var GUITextIn_ = GUITextIn.Value as UnityEngine.GUIText;
            var result = GUITextIn_ != null;
            // Stops before fontIn is read when the component could not be resolved.
            if (result != testExpr)
            {
                errorMessage.Value = "GUIText is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (result == testExpr)
            {
                // Reference cast: a null fontIn is assigned as null, while a non-Font value throws
                // InvalidCastException, which is not caught here.
                GUITextIn_.font = (UnityEngine.Font)fontIn.Value;
                // The output refers to the same modified component.
                GUITextOut.Value = GUITextIn_;
                ActivateTrigger();
                return;
            }
        }
    }
}
