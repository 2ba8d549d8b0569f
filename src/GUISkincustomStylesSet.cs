/*
 * Assigns a GUIStyle array to a GUISkin's customStyles and passes the same skin on through
 * GUISkinOut, so further blocks can keep editing it. A missing skin sets errorMessage and fires
 * Error with nothing changed.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("customStyles", "UnityEngine/GUISkin", ParentName = "GUISkin Set")]
    [VisualLogicBlockDescription(@"Sets customStyles (GUIStyle[]) property of GUISkin")]
    public class GUISkincustomStylesSet : LogicBlock
    {  
        public Variable GUISkinIn;
        public Variable customStylesIn;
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
                // The array cast accepts null, which is assigned as is. The skin is written before
                // GUISkinOut and the trigger, so later blocks see the new styles.
                GUISkinInasGUISkin.customStyles = (GUIStyle[])customStylesIn.Value;
                GUISkinOut.Value = GUISkinInasGUISkin;
                ActivateTrigger();
            }
        }
   } 
}
