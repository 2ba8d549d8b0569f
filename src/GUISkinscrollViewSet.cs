/*
 * Replaces a GUISkin's scrollView style with scrollViewIn and sends the same skin on through
 * GUISkinOut before firing the default trigger. With no skin it sets errorMessage, fires Error and
 * leaves everything unchanged.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("scrollView", "UnityEngine/GUISkin", ParentName = "GUISkin Set")]
    [VisualLogicBlockDescription(@"Sets scrollView (GUIStyle) property of GUISkin")]
    public class GUISkinscrollViewSet : LogicBlock
    {  
        public Variable GUISkinIn;
        public Variable scrollViewIn;
        public Variable GUISkinOut;
        public Variable errorMessage;
    
        public override void OnInitializeDefaultData()
        {
          RegisterOutputTrigger("Exit");
          RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool expected = true;
            GUISkin GUISkinInasGUISkin = (GUISkinIn.Value as GUISkin);
            bool IsNull = GUISkinInasGUISkin != null;
            
            if (!IsNull)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
            }
            else if ( IsNull == expected )
            {
                // A null scrollViewIn passes the cast and is assigned. The skin is updated before
                // it is output, so blocks after the trigger see the new style.
                GUISkinInasGUISkin.scrollView = (GUIStyle)scrollViewIn.Value;
                GUISkinOut.Value = GUISkinInasGUISkin;
                ActivateTrigger();
            }
        }
   } 
}
