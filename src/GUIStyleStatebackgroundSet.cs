/*
 * Assigns a Texture2D to the background of a GUIStyleState, then passes the same state object on
 * through GUIStyleStateOut and fires the success trigger. A missing or non-GUIStyleState input
 * sets errorMessage and fires Error, and nothing is modified.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("background", "UnityEngine/GUIStyleState", ParentName = "GUIStyleState Set")]
    [VisualLogicBlockDescription("Sets background (Texture2D) property of GUIStyleState")]
    public class GUIStyleStatebackgroundSet : LogicBlock
    {
        public Variable GUIStyleStateIn;
        public Variable backgroundIn;
        public Variable GUIStyleStateOut;
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            UnityEngine.GUIStyleState GUIStyleStateIn_ = GUIStyleStateIn.Value as UnityEngine.GUIStyleState;
            if (GUIStyleStateIn_ != null)
            {
                // Reference cast: a null backgroundIn passes through and clears the background,
                // while a value of another type throws InvalidCastException, which is not caught
                // here.
                GUIStyleStateIn_.background = (UnityEngine.Texture2D)backgroundIn.Value;
                // GUIStyleState is a class, so the output refers to the same object that was just
                // modified, which lets later blocks chain on it.
                GUIStyleStateOut.Value = GUIStyleStateIn_;
                ActivateTrigger();
                return;
            }

            errorMessage.Value = "GUIStyleState is NULL";
            ActivateTrigger("Error");
        }
    }
}
