/*
 * Writes a GUIStyle input into the verticalSliderThumb slot of a GUISkin, passes that same skin on
 * and fires the success trigger. A missing skin sets errorMessage and fires "Error".
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets verticalSliderThumb (GUIStyle) property of GUISkin")]
    [VisualLogicBlock("verticalSliderThumb", "UnityEngine/GUISkin", ParentName = "GUISkin Set")]
    public class GUISkinverticalSliderThumbSet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable verticalSliderThumbIn;
        public Variable GUISkinOut;
        /// <summary>
        /// Only the failure branch sets this, so a later success leaves the earlier text behind.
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
                // No guard on the style value, so a null is stored as is. The change is made to
                // the input skin itself, which GUISkinOut then shares.
                c.verticalSliderThumb = (GUIStyle)verticalSliderThumbIn.Value;
                GUISkinOut.Value = c;
                ActivateTrigger();
            }
        }
    }
}
