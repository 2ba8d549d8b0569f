/*
 * Copies verticalScrollbarThumb from the incoming GUISkin to the output variable and fires the
 * success trigger. Otherwise it writes "GUISkin is NULL" and fires "Error".
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("verticalScrollbarThumb", "UnityEngine/GUISkin", ParentName = "GUISkin Get")]
    [VisualLogicBlockDescription("Return verticalScrollbarThumb (GUIStyle) property of GUISkin")]
    public class GUISkinverticalScrollbarThumbGet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable verticalscrollbarthumbOut;
        /// <summary>
        /// Left unchanged on success, so it may still carry a message from an earlier failed run.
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
                verticalscrollbarthumbOut.Value = c.verticalScrollbarThumb;
                ActivateTrigger();
            }
        }
    }
}
