/*
 * Sets a GUISkin's verticalScrollbarUpButton style from verticalScrollbarUpButtonIn, then outputs
 * the same skin instance on GUISkinOut and fires the default trigger. Without a skin it fills
 * errorMessage, fires Error and modifies nothing.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("verticalScrollbarUpButton", "UnityEngine/GUISkin", ParentName = "GUISkin Set")]
    [VisualLogicBlockDescription(@"Sets verticalScrollbarUpButton (GUIStyle) property of GUISkin")]
    public class GUISkinverticalScrollbarUpButtonSet : LogicBlock
    {  
        public Variable GUISkinIn;
        public Variable verticalScrollbarUpButtonIn;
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
            // A value of another type also casts to null, so it is reported with the same NULL
            // message.
            GUISkin GUISkinInasGUISkin = (GUISkinIn.Value as GUISkin);
            bool IsNull = GUISkinInasGUISkin != null;
            
            if (!IsNull)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
            }
            else if ( IsNull == expected )
            {
                // Null passes the GUIStyle cast and is assigned as is; the skin is changed before
                // it is output.
                GUISkinInasGUISkin.verticalScrollbarUpButton = (GUIStyle)verticalScrollbarUpButtonIn.Value;
                GUISkinOut.Value = GUISkinInasGUISkin;
                ActivateTrigger();
            }
        }
   } 
}
