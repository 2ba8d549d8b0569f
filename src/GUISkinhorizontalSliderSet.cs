/*
 * Assigns a GUIStyle input to the horizontalSlider slot of a GUISkin, forwards that same skin and
 * fires the success trigger. If no usable skin arrives, it fires "Error" with a message.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets horizontalSlider (GUIStyle) property of GUISkin")]
    [VisualLogicBlock("horizontalSlider", "UnityEngine/GUISkin", ParentName = "GUISkin Set")]
    public class GUISkinhorizontalSliderSet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable horizontalSliderIn;
        public Variable GUISkinOut;
        /// <summary>
        /// Set on failure only and not reset on success, so stale text can remain after a later
        /// good run.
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
                // No type check precedes this cast, and a null style is written into the skin
                // unchanged. The skin itself is modified, not copied.
                c.horizontalSlider = (GUIStyle)horizontalSliderIn.Value;
                GUISkinOut.Value = c;
                ActivateTrigger();
            }
        }
    }
}
