/*
 * Replaces the verticalScrollbar style of a GUISkin with a GUIStyle input, passes the same skin on
 * and fires the success trigger. A missing skin sets an error message and fires "Error".
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets verticalScrollbar (GUIStyle) property of GUISkin")]
    [VisualLogicBlock("verticalScrollbar", "UnityEngine/GUISkin", ParentName = "GUISkin Set")]
    public class GUISkinverticalScrollbarSet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable verticalScrollbarIn;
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
            // Unity's overloaded != also reports a destroyed skin as null, sending it down the
            // Error path.
            bool expr1 = c != null;

            if (!expr1)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
            }

            else if (expr1 == boolExpr)
            {
                // No check is made on the style value, so a null is stored. The input skin is
                // edited in place, so GUISkinOut holds the same object.
                c.verticalScrollbar = (GUIStyle)verticalScrollbarIn.Value;
                GUISkinOut.Value = c;
                ActivateTrigger();
            }
        }
    }
}
