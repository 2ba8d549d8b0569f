/*
 * Sets the inherited hideFlags of a GUISkin from hideFlagsIn and hands the same skin on through
 * GUISkinOut before firing the default trigger. Without a skin it writes errorMessage and fires
 * Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("hideFlags", "UnityEngine/GUISkin", ParentName = "[Inherited] GUISkin Set")]
    [System.Obsolete()]
    [VisualLogicBlockDescription(@"Sets hideFlags (HideFlags) property of GUISkin")]
    public class GUISkinhideFlagsSet : LogicBlock
    {  
        public Variable GUISkinIn;
        public Variable hideFlagsIn;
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
                // hideFlagsIn must hold a boxed HideFlags value for this unboxing cast. The flags
                // are set before the skin is output, so the next block sees them.
                GUISkinInasGUISkin.hideFlags = (HideFlags)hideFlagsIn.Value;
                GUISkinOut.Value = GUISkinInasGUISkin;
                ActivateTrigger();
            }
        }
   }  
}
