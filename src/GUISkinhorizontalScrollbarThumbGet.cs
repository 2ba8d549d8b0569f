/*
 * Reads horizontalScrollbarThumb from the GUISkin input into horizontalscrollbarthumbOut and fires
 * the success trigger. When the input is null, destroyed or of another type, it sets errorMessage
 * and fires "Error".
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("horizontalScrollbarThumb", "UnityEngine/GUISkin", ParentName = "GUISkin Get")]
    [VisualLogicBlockDescription("Return horizontalScrollbarThumb (GUIStyle) property of GUISkin")]
    public class GUISkinhorizontalScrollbarThumbGet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable horizontalscrollbarthumbOut;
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
                // The output is left untouched on the error path and may still hold a style from
                // an earlier run.
                horizontalscrollbarthumbOut.Value = c.horizontalScrollbarThumb;
                ActivateTrigger();
            }
        }
    }
}
