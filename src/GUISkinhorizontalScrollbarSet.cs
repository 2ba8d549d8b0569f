/*
 * Replaces the horizontalScrollbar style of a GUISkin with a GUIStyle input, outputs the same skin
 * and fires the success trigger. A null or non-GUISkin input fires "Error" with a message instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets horizontalScrollbar (GUIStyle) property of GUISkin")]
    [VisualLogicBlock("horizontalScrollbar", "UnityEngine/GUISkin", ParentName = "GUISkin Set")]
    public class GUISkinhorizontalScrollbarSet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable horizontalScrollbarIn;
        public Variable GUISkinOut;
        /// <summary>
        /// Filled only when the skin check fails; a successful run leaves any earlier text in
        /// place.
        /// </summary>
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
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
            }

            else if (expr1 == boolExpr)
            {
                // The style value gets no check of its own, so a null is stored as is and no Error
                // is raised for it.
                c.horizontalScrollbar = (GUIStyle)horizontalScrollbarIn.Value;
                GUISkinOut.Value = c;
                ActivateTrigger();
            }
        }
    }
}
