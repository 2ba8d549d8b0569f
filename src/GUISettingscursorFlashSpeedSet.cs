/*
 * Assigns a float from an input variable to the cursor flash speed of a GUISettings object and
 * forwards the changed object on GUISettingsOut. If the settings input is absent or of another
 * type, it fills errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("cursorFlashSpeed", "UnityEngine/GUISettings", ParentName = "GUISettings Set")]
    [VisualLogicBlockDescription( "Sets cursorFlashSpeed (Single) property of GUISettings" )]
    public class GUISettingscursorFlashSpeedSet : LogicBlock
    {
        public Variable GUISettingsIn;
        public Variable cursorFlashSpeedIn;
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
                // The (Single) cast unboxes, so the input must hold a boxed float exactly. A boxed
                // int or double, such as 2 rather than 2f, throws InvalidCastException.
                GUISettings.cursorFlashSpeed = (Single)cursorFlashSpeedIn.Value;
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
