/*
 * Reads the cursor colour of a GUISettings object supplied on an input variable and publishes it
 * on an output variable. When no GUISettings is present, it writes an error message and takes the
 * Error path instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return cursorColor (Color) property of GUISettings")]
    [VisualLogicBlock("cursorColor", "UnityEngine/GUISettings", ParentName = "GUISettings Get")]
    public class GUISettingscursorColorGet : LogicBlock
    {
        public Variable GUISettingsIn;
        public Variable cursorcolorOut;
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast yields null both for an unset input and for a value of some other type,
            // so both cases end up on the Error path.
            GUISettings GUISettings = GUISettingsIn.Value as GUISettings;
            
            if (GUISettings != null)
            {
                cursorcolorOut.Value = GUISettings.cursorColor;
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
