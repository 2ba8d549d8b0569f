/*
 * Writes a colour from one input variable into the cursorColor of a GUISettings object taken from
 * another, then passes that same object on so later blocks can keep using it. A missing
 * GUISettings sets an error message and fires Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("cursorColor", "UnityEngine/GUISettings", ParentName = "GUISettings Set")]
    [VisualLogicBlockDescription( "Sets cursorColor (Color) property of GUISettings" )]
    public class GUISettingscursorColorSet : LogicBlock
    {
        public Variable GUISettingsIn;
        public Variable cursorColorIn;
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
                // Color is a struct, so this is an unboxing cast. A null or non-Color input throws
                // here, because only the GUISettings input is checked.
                GUISettings.cursorColor = (Color)cursorColorIn.Value;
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
