/*
 * Assigns a string to the text of a legacy GUIText from textIn, then passes the same component out
 * through GUITextOut and fires the success trigger. If the input is missing or of another type, it
 * sets errorMessage and fires Error without changing anything.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("text", "UnityEngine/GUIText", ParentName = "GUIText Set")]
    [VisualLogicBlockDescription("Sets text (String) property of GUIText")]
    public class GUITexttextSet : LogicBlock
    {
        public Variable GUITextIn;
        public Variable textIn;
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
            // Always true; the two checks below compare the cast result against it.
            var testExpr = true;
            var GUITextIn_ = GUITextIn.Value as UnityEngine.GUIText;
            var result = GUITextIn_ != null;
            // Exits before textIn is read when the component could not be resolved.
            if (result != testExpr)
            {
                errorMessage.Value = "GUIText is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (result == testExpr)
            {
                // Reference cast: a null textIn is assigned as null, while a non-string value
                // throws InvalidCastException, which is not caught here.
                GUITextIn_.text = (String)textIn.Value;
                // The output is the same component that was just updated.
                GUITextOut.Value = GUITextIn_;
                ActivateTrigger();
                return;
            }
        }
    }
}
