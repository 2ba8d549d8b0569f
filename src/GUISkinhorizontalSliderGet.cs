/*
 * Copies the horizontalSlider style of a GUISkin input to horizontalsliderOut and fires the
 * success trigger. A null or non-GUISkin input writes "GUISkin is NULL" and fires "Error".
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return horizontalSlider (GUIStyle) property of GUISkin")]
    [VisualLogicBlock("horizontalSlider", "UnityEngine/GUISkin", ParentName = "GUISkin Get")]
    public class GUISkinhorizontalSliderGet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable horizontalsliderOut;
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
            // Unity's overloaded comparison makes a destroyed skin count as null here as well.
            bool expr1 = c != null;

            if (!expr1)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
            }

            else if (expr1 == boolExpr)
            {
                // This branch is reached only with a live skin, since expr1 is true here.
                horizontalsliderOut.Value = c.horizontalSlider;
                ActivateTrigger();
            }
        }
    }
}
