/*
 * Reads the horizontalScrollbar style of a GUISkin input into an output variable and fires the
 * success trigger. A null or non-GUISkin input instead writes an error message and fires "Error".
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return horizontalScrollbar (GUIStyle) property of GUISkin")]
    [VisualLogicBlock("horizontalScrollbar", "UnityEngine/GUISkin", ParentName = "GUISkin Get")]
    public class GUISkinhorizontalScrollbarGet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable horizontalscrollbarOut;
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
            // `as` gives null for a missing value or a non-GUISkin object, and Unity's overloaded
            // != also treats a destroyed skin as null.
            bool expr1 = c != null;

            if (!expr1)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
            }

            else if (expr1 == boolExpr)
            {
                horizontalscrollbarOut.Value = c.horizontalScrollbar;
                ActivateTrigger();
            }
        }
    }
}
