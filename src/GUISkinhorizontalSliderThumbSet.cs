/*
 * Writes a GUIStyle input into the horizontalSliderThumb slot of a GUISkin, outputs the same skin
 * instance and fires the success trigger. A null or non-GUISkin input routes to "Error".
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets horizontalSliderThumb (GUIStyle) property of GUISkin")]
    [VisualLogicBlock("horizontalSliderThumb", "UnityEngine/GUISkin", ParentName = "GUISkin Set")]
    public class GUISkinhorizontalSliderThumbSet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable horizontalSliderThumbIn;
        public Variable GUISkinOut;
        /// <summary>
        /// Only the failure branch writes this, so it is not cleared between runs.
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
                // The direct cast lets a null style through unchecked. The change lands on the
                // shared skin object that GUISkinOut then carries onward.
                c.horizontalSliderThumb = (GUIStyle)horizontalSliderThumbIn.Value;
                GUISkinOut.Value = c;
                ActivateTrigger();
            }
        }
    }
}
