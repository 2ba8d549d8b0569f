/*
 * Fetches verticalSliderThumb from the incoming GUISkin, stores it in the output variable and
 * fires the success trigger. It falls back to errorMessage and "Error" when the skin is null,
 * destroyed or of another type.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("verticalSliderThumb", "UnityEngine/GUISkin", ParentName = "GUISkin Get")]
    [VisualLogicBlockDescription("Return verticalSliderThumb (GUIStyle) property of GUISkin")]
    public class GUISkinverticalSliderThumbGet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable verticalsliderthumbOut;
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
            // `as` gives null for any non-GUISkin value, and Unity's != treats destroyed skins as
            // null too.
            bool expr1 = c != null;

            if (!expr1)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
            }

            else if (expr1 == boolExpr)
            {
                // This output is only written here, so it keeps its previous value after an error.
                verticalsliderthumbOut.Value = c.verticalSliderThumb;
                ActivateTrigger();
            }
        }
    }
}
