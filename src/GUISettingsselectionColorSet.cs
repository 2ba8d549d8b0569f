/*
 * Sets the selection colour of a GUISettings object from an input variable and outputs that
 * object. A missing or wrongly typed settings value leads to an error message and the Error
 * trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets selectionColor (Color) property of GUISettings")]
    [VisualLogicBlock("selectionColor", "UnityEngine/GUISettings", ParentName = "GUISettings Set")]
    public class GUISettingsselectionColorSet : LogicBlock
    {
        public Variable GUISettingsIn;
        public Variable selectionColorIn;
        public Variable GUISettingsOut;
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
                GUISettings.selectionColor = (Color)selectionColorIn.Value;
                // The as operator works only on reference types, so GUISettingsOut receives the
                // very object just changed, not a copy.
                GUISettingsOut.Value = GUISettings;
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
