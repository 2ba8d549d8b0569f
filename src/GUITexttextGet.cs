/*
 * Reads the text string of a legacy GUIText component into textOut and fires the success trigger.
 * If the input is missing or is not a GUIText, it sets errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("text", "UnityEngine/GUIText", ParentName = "GUIText Get")]
    [VisualLogicBlockDescription("Return text (String) property of GUIText")]
    public class GUITexttextGet : LogicBlock
    {
        public Variable GUITextIn;
        public Variable textOut;
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            // testExpr is constant true, so result alone decides the branch.
            var testExpr = true;
            var GUITextIn_ = GUITextIn.Value as UnityEngine.GUIText;
            var result = GUITextIn_ != null;
            // A null or wrong-typed input is reported here with the fixed message.
            if (result != testExpr)
            {
                errorMessage.Value = "GUIText is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Reached only after a successful cast.
            if (result == testExpr)
            {
                // An empty or null text is still passed through as a success.
                textOut.Value = GUITextIn_.text;
                ActivateTrigger();
                return;
            }
        }
    }
}
