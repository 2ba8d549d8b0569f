/*
 * Sets the verticalScrollbarThumb style of a GUISkin from a GUIStyle input, forwards the same skin
 * through GUISkinOut and fires the success trigger. A null or non-GUISkin input fires "Error" with
 * a message.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("verticalScrollbarThumb", "UnityEngine/GUISkin", ParentName = "GUISkin Set")]
    [VisualLogicBlockDescription("Sets verticalScrollbarThumb (GUIStyle) property of GUISkin")]
    public class GUISkinverticalScrollbarThumbSet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable verticalScrollbarThumbIn;
        public Variable GUISkinOut;
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            // Init output triggers
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            
            bool boolExpr = true;
            // `as` makes a missing or wrongly typed value null, so both end in the same error
            // text.
            GUISkin c = GUISkinIn.Value as GUISkin;
            bool expr1 = c != null;

            if (!expr1)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
            }

            else if (expr1 == boolExpr)
            {
                // A direct cast with no guard, so a null style is stored. Downstream blocks
                // receive this very skin, now modified.
                c.verticalScrollbarThumb = (GUIStyle)verticalScrollbarThumbIn.Value;
                GUISkinOut.Value = c;
                ActivateTrigger();
            }
        }
    }
}
