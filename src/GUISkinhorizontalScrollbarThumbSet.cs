/*
 * Sets the horizontalScrollbarThumb style of a GUISkin from a GUIStyle input, then forwards the
 * same skin through GUISkinOut and fires the success trigger. A missing skin sets errorMessage and
 * fires "Error".
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("horizontalScrollbarThumb", "UnityEngine/GUISkin", ParentName = "GUISkin Set")]
    [VisualLogicBlockDescription("Sets horizontalScrollbarThumb (GUIStyle) property of GUISkin")]
    public class GUISkinhorizontalScrollbarThumbSet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable horizontalScrollbarThumbIn;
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
            // `as` turns both a null value and a non-GUISkin object into null, so they share the
            // Error path below.
            GUISkin c = GUISkinIn.Value as GUISkin;
            bool expr1 = c != null;

            if (!expr1)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
            }

            else if (expr1 == boolExpr)
            {
                // The direct cast accepts null without complaint. Because the skin is edited in
                // place, the forwarded skin and the input are one object.
                c.horizontalScrollbarThumb = (GUIStyle)horizontalScrollbarThumbIn.Value;
                GUISkinOut.Value = c;
                ActivateTrigger();
            }
        }
    }
}
