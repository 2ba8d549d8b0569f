/*
 * Reads the background texture of a GUIStyleState into backgroundOut and fires the success
 * trigger. If the input is missing or is not a GUIStyleState, it sets errorMessage and fires Error
 * instead.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("background", "UnityEngine/GUIStyleState", ParentName = "GUIStyleState Get")]
    [VisualLogicBlockDescription("Return background (Texture2D) property of GUIStyleState")]
    public class GUIStyleStatebackgroundGet : LogicBlock
    {
        public Variable GUIStyleStateIn;
        public Variable backgroundOut;
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            // as returns null for a wrong-typed value too, so the check below treats it like an
            // empty input.
            UnityEngine.GUIStyleState GUIStyleStateIn_ = GUIStyleStateIn.Value as UnityEngine.GUIStyleState;
            if (GUIStyleStateIn_ != null)
            {
                // A state with no background yields null here, which still counts as success.
                backgroundOut.Value = GUIStyleStateIn_.background;
                ActivateTrigger();
                return;
            }

            // Reached only when the cast failed, because the success branch returns.
            errorMessage.Value = "GUIStyleState is NULL";
            ActivateTrigger("Error");
        }
    }
}
