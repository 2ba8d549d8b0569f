/*
 * Replaces the verticalScrollbarDownButton style of a GUISkin with the input style and hands the
 * same skin on through GUISkinOut, so set blocks can be chained. A missing skin sets errorMessage
 * and fires Error without changing anything.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("verticalScrollbarDownButton", "UnityEngine/GUISkin", ParentName = "GUISkin Set")]
    [VisualLogicBlockDescription(@"Sets verticalScrollbarDownButton (GUIStyle) property of GUISkin")]
    public class GUISkinverticalScrollbarDownButtonSet : LogicBlock
    {  
        public Variable GUISkinIn;
        public Variable verticalScrollbarDownButtonIn;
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
                // The style cast accepts null. The assignment comes before GUISkinOut and the
                // trigger so downstream blocks read the updated skin.
                GUISkinInasGUISkin.verticalScrollbarDownButton = (GUIStyle)verticalScrollbarDownButtonIn.Value;
                GUISkinOut.Value = GUISkinInasGUISkin;
                ActivateTrigger();
            }
        }
   } 
}
