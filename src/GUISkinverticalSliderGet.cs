/*
 * Copies the verticalSlider style of a GUISkin input to verticalsliderOut and fires the success
 * trigger. When no usable skin arrives, it writes an error message and fires "Error".
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return verticalSlider (GUIStyle) property of GUISkin")]
    [VisualLogicBlock("verticalSlider", "UnityEngine/GUISkin", ParentName = "GUISkin Get")]
    public class GUISkinverticalSliderGet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable verticalsliderOut;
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
            // This is false for null, for a non-GUISkin value that became null through `as`, and
            // for a destroyed skin through Unity's overloaded !=.
            bool expr1 = c != null;

            if (!expr1)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
            }

            else if (expr1 == boolExpr)
            {
                verticalsliderOut.Value = c.verticalSlider;
                ActivateTrigger();
            }
        }
    }
}
