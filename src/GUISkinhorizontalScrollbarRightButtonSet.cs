/*
 * Writes a GUIStyle input into the horizontalScrollbarRightButton slot of a GUISkin and hands the
 * same skin on through GUISkinOut before firing the success trigger. A missing skin goes to
 * "Error".
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("horizontalScrollbarRightButton", "UnityEngine/GUISkin", ParentName = "GUISkin Set")]
    [VisualLogicBlockDescription("Sets horizontalScrollbarRightButton (GUIStyle) property of GUISkin")]
    public class GUISkinhorizontalScrollbarRightButtonSet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable horizontalScrollbarRightButtonIn;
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
            GUISkin c = GUISkinIn.Value as GUISkin;
            bool expr1 = c != null;

            if (!expr1)
            {
                // The text is the same whether the input was null, destroyed or simply not a
                // GUISkin.
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
            }

            else if (expr1 == boolExpr)
            {
                // This mutates the incoming skin rather than a copy. GUISkinOut then carries the
                // same reference, so chained Set blocks all edit one skin.
                c.horizontalScrollbarRightButton = (GUIStyle)horizontalScrollbarRightButtonIn.Value;
                GUISkinOut.Value = c;
                ActivateTrigger();
            }
        }
    }
}
