/*
 * Fetches horizontalScrollbarRightButton from the GUISkin input, stores it in the output variable
 * and fires the success trigger. Otherwise it reports "GUISkin is NULL" through errorMessage and
 * the "Error" trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("horizontalScrollbarRightButton", "UnityEngine/GUISkin", ParentName = "GUISkin Get")]
    [VisualLogicBlockDescription("Return horizontalScrollbarRightButton (GUIStyle) property of GUISkin")]
    public class GUISkinhorizontalScrollbarRightButtonGet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable horizontalscrollbarrightbuttonOut;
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
            // Also false for a destroyed skin, since UnityEngine.Object overloads the null
            // comparison; a value of another type has already become null through `as`.
            bool expr1 = c != null;

            if (!expr1)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
            }

            else if (expr1 == boolExpr)
            {
                horizontalscrollbarrightbuttonOut.Value = c.horizontalScrollbarRightButton;
                ActivateTrigger();
            }
        }
    }
}
