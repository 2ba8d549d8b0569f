/*
 * Copies the horizontalScrollbarLeftButton style of the incoming GUISkin to the output variable
 * and fires the parameterless success trigger. When no usable skin arrives, only the error message
 * is written and "Error" fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return horizontalScrollbarLeftButton (GUIStyle) property of GUISkin")]
    [VisualLogicBlock("horizontalScrollbarLeftButton", "UnityEngine/GUISkin", ParentName = "GUISkin Get")]
    public class GUISkinhorizontalScrollbarLeftButtonGet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable horizontalscrollbarleftbuttonOut;
        /// <summary>
        /// Written only on the error path and never cleared on success, so it can keep text from an
        /// earlier failed run.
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
                horizontalscrollbarleftbuttonOut.Value = c.horizontalScrollbarLeftButton;
                ActivateTrigger();
            }
        }
    }
}
