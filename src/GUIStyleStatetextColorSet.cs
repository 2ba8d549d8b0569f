/*
 * Sets the text colour of a GUIStyleState from textColorIn and passes the same state object out
 * through GUIStyleStateOut before firing the success trigger. If the input is missing or of
 * another type, it sets errorMessage and fires Error without changing anything.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("textColor", "UnityEngine/GUIStyleState", ParentName = "GUIStyleState Set")]
    [VisualLogicBlockDescription("Sets textColor (Color) property of GUIStyleState")]
    public class GUIStyleStatetextColorSet : LogicBlock
    {
        public Variable GUIStyleStateIn;
        public Variable textColorIn;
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
            // The as cast fails for both an empty input and a non-GUIStyleState value.
            UnityEngine.GUIStyleState GUIStyleStateIn_ = GUIStyleStateIn.Value as UnityEngine.GUIStyleState;
            if (GUIStyleStateIn_ != null)
            {
                // Unboxing to Color throws if textColorIn is null or holds a different type; that
                // exception is not caught, so no trigger fires.
                GUIStyleStateIn_.textColor = (UnityEngine.Color)textColorIn.Value;
                // Pass the modified instance along so later blocks see the new colour.
                GUIStyleStateOut.Value = GUIStyleStateIn_;
                ActivateTrigger();
                return;
            }

            errorMessage.Value = "GUIStyleState is NULL";
            ActivateTrigger("Error");
        }
    }
}
