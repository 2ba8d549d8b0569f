/*
 * Copies the selection colour of a GUISettings object into the output variable when one arrives on
 * the input. Otherwise it sets an error message and takes the Error path.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("selectionColor", "UnityEngine/GUISettings", ParentName = "GUISettings Get")]
    [VisualLogicBlockDescription("Return selectionColor (Color) property of GUISettings")]
    public class GUISettingsselectionColorGet : LogicBlock
    {
        public Variable GUISettingsIn;
        public Variable selectioncolorOut;
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            GUISettings GUISettings = GUISettingsIn.Value as GUISettings;
            
            if (GUISettings != null)
            {
                // The output is assigned before the trigger fires, so blocks reached through it
                // already see the colour; errorMessage keeps whatever it held before on this path.
                selectioncolorOut.Value = GUISettings.selectionColor;
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "GUISettings is NULL";
                ActivateTrigger("Error");
            }
        }
    }
}
