/*
 * Sets the pixelOffset of a legacy GUIText from pixelOffsetIn, then passes the same component out
 * and fires the success trigger. A missing or non-GUIText input sets errorMessage and fires Error,
 * and no change is made.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("pixelOffset", "UnityEngine/GUIText", ParentName = "GUIText Set")]
    [VisualLogicBlockDescription("Sets pixelOffset (Vector2) property of GUIText")]
    public class GUITextpixelOffsetSet : LogicBlock
    {
        public Variable GUITextIn;
        public Variable pixelOffsetIn;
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
            // Stays true, so each branch reduces to a test of result.
            var testExpr = true;
            var GUITextIn_ = GUITextIn.Value as UnityEngine.GUIText;
            var result = GUITextIn_ != null;
            // A failed cast exits here before the offset is read.
            if (result != testExpr)
            {
                errorMessage.Value = "GUIText is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (result == testExpr)
            {
                // Unboxing to Vector2 throws when pixelOffsetIn is null or holds another type, and
                // that exception is not caught here.
                GUITextIn_.pixelOffset = (UnityEngine.Vector2)pixelOffsetIn.Value;
                // Output the same component, now holding the new offset.
                GUITextOut.Value = GUITextIn_;
                ActivateTrigger();
                return;
            }
        }
    }
}
