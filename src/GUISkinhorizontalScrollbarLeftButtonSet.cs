/*
 * Assigns a GUIStyle input to the horizontalScrollbarLeftButton slot of a GUISkin, passes that
 * same skin instance on and fires the success trigger. A null or non-GUISkin input sets an error
 * message and fires "Error" instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets horizontalScrollbarLeftButton (GUIStyle) property of GUISkin")]
    [VisualLogicBlock("horizontalScrollbarLeftButton", "UnityEngine/GUISkin", ParentName = "GUISkin Set")]
    public class GUISkinhorizontalScrollbarLeftButtonSet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable horizontalScrollbarLeftButtonIn;
        public Variable GUISkinOut;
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
                // This is a direct cast, not `as`, so a null style is stored unchecked. The skin
                // is changed in place, so every holder of this skin sees the new style.
                c.horizontalScrollbarLeftButton = (GUIStyle)horizontalScrollbarLeftButtonIn.Value;
                GUISkinOut.Value = c;
                ActivateTrigger();
            }
        }
    }
}
