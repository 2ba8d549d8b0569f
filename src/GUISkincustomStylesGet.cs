/*
 * Reads a GUISkin's customStyles array into customstylesOut and fires the default trigger, or
 * reports a missing skin through errorMessage and the Error trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("customStyles", "UnityEngine/GUISkin", ParentName = "GUISkin Get")]
    [VisualLogicBlockDescription(@"Return customStyles (GUIStyle[]) property of GUISkin")]
    public class GUISkincustomStylesGet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable customstylesOut;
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
            GUISkin GUISkinInasGUISkin = GUISkinIn.Value as GUISkin;
            // IsNull is true when the skin is present; with expected fixed at true, the else
            // branch runs exactly when the skin cast succeeded.
            bool IsNull = GUISkinInasGUISkin != null;

            // A null input or a value of another type reaches this branch.
            if (!IsNull)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
            }
            else if ( IsNull == expected )
            {
                customstylesOut.Value = GUISkinInasGUISkin.customStyles; 
                ActivateTrigger();
            }
        }
   }
}
