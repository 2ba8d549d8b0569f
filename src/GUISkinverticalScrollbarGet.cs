/*
 * Reads the verticalScrollbar style of the GUISkin input into verticalscrollbarOut and fires the
 * success trigger. A null, destroyed or non-GUISkin input sets errorMessage and fires "Error".
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("verticalScrollbar", "UnityEngine/GUISkin", ParentName = "GUISkin Get")]
    [VisualLogicBlockDescription("Return verticalScrollbar (GUIStyle) property of GUISkin")]
    public class GUISkinverticalScrollbarGet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable verticalscrollbarOut;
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
            // `as` yields null rather than throwing when Value holds some other type, so a wrong
            // input cannot crash this block.
            GUISkin c = GUISkinIn.Value as GUISkin;
            bool expr1 = c != null;

            if (!expr1)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
            }

            else if (expr1 == boolExpr)
            {
                verticalscrollbarOut.Value = c.verticalScrollbar;
                // This is the parameterless trigger call, distinct from the named "Error" trigger
                // above.
                ActivateTrigger();
            }
        }
    }
}
