/*
 * Fetches horizontalSliderThumb from the incoming GUISkin, stores it in the output variable and
 * fires the success trigger. It falls back to errorMessage and "Error" when no skin is available.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return horizontalSliderThumb (GUIStyle) property of GUISkin")]
    [VisualLogicBlock("horizontalSliderThumb", "UnityEngine/GUISkin", ParentName = "GUISkin Get")]
    public class GUISkinhorizontalSliderThumbGet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable horizontalsliderthumbOut;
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
            // False for null, for a destroyed skin through Unity's overloaded != and for a
            // non-GUISkin value that `as` turned into null.
            bool expr1 = c != null;

            if (!expr1)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
            }

            else if (expr1 == boolExpr)
            {
                // On failure this output keeps whatever it held before.
                horizontalsliderthumbOut.Value = c.horizontalSliderThumb;
                ActivateTrigger();
            }
        }
    }
}
