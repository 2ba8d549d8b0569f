/*
 * Assigns a GUIStyle input to the verticalSlider slot of a GUISkin, forwards the same skin and
 * fires the success trigger. A null or non-GUISkin input routes to "Error" with a message.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets verticalSlider (GUIStyle) property of GUISkin")]
    [VisualLogicBlock("verticalSlider", "UnityEngine/GUISkin", ParentName = "GUISkin Set")]
    public class GUISkinverticalSliderSet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable verticalSliderIn;
        public Variable GUISkinOut;
        /// <summary>
        /// Written only when the skin check fails and never reset, so old text can outlive a later
        /// success.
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
                // The style is cast without a check, so a null goes straight into the skin. That
                // skin is edited in place and shared with GUISkinOut.
                c.verticalSlider = (GUIStyle)verticalSliderIn.Value;
                GUISkinOut.Value = c;
                ActivateTrigger();
            }
        }
    }
}
