/*
 * Reads the name a GUISkin inherits from UnityEngine.Object into nameOut and fires the default
 * trigger. When the input is not a live skin it writes errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("name", "UnityEngine/GUISkin", ParentName = "[Inherited] GUISkin Get")]
    [System.Obsolete()]
    [VisualLogicBlockDescription(@"Return name (String) property of GUISkin")]
    public class GUISkinnameGet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable nameOut;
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
            // The as-cast turns any non-GUISkin value into null, and Unity's equality also treats
            // a destroyed skin as null. A null input, a wrong type and a destroyed skin therefore
            // all reach Error.
            GUISkin GUISkinInasGUISkin = GUISkinIn.Value as GUISkin;
            bool IsNull = GUISkinInasGUISkin != null;

            if (!IsNull)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
            }
            else if ( IsNull == expected )
            {
                nameOut.Value = GUISkinInasGUISkin.name; 
                ActivateTrigger();
            }
        } 
    }
}
