/*
 * Renames a GUISkin through its inherited name property using nameIn, then outputs the same skin
 * on GUISkinOut and fires the default trigger. A missing skin leaves nothing changed, sets
 * errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("name", "UnityEngine/GUISkin", ParentName = "[Inherited] GUISkin Set")]
    [System.Obsolete()]
    [VisualLogicBlockDescription(@"Sets name (String) property of GUISkin")]
    public class GUISkinnameSet : LogicBlock
    {  
        public Variable GUISkinIn;
        public Variable nameIn;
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
                // The string cast lets a null name through to the setter. The skin is renamed
                // before it is passed on, so the next block sees the new name.
                GUISkinInasGUISkin.name = (string)nameIn.Value;
                GUISkinOut.Value = GUISkinInasGUISkin;
                ActivateTrigger();
            }
        }
   }   
}
