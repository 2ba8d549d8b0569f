/*
 * Reads verticalScrollbarUpButton from the GUISkin input into verticalscrollbarupbuttonOut and
 * fires the success trigger. A null, destroyed or non-GUISkin input sets errorMessage and fires
 * "Error".
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("verticalScrollbarUpButton", "UnityEngine/GUISkin", ParentName = "GUISkin Get")]
    [VisualLogicBlockDescription("Return verticalScrollbarUpButton (GUIStyle) property of GUISkin")]
    public class GUISkinverticalScrollbarUpButtonGet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable verticalscrollbarupbuttonOut;
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            // Init output triggers
            RegisterOutputTrigger("Exit");
            // The "Error" name registered here must match the string In() passes to
            // ActivateTrigger.
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            
            bool boolExpr = true;
            GUISkin c = GUISkinIn.Value as GUISkin;
            bool expr1 = c != null;

            if (!expr1)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
            }

            else if (expr1 == boolExpr)
            {
                // On the error path this output is not written, so it can keep an older style.
                verticalscrollbarupbuttonOut.Value = c.verticalScrollbarUpButton;
                ActivateTrigger();
            }
        }
    }
}
