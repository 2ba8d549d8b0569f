/*
 * Reads the cursor flash speed, a float, from a GUISettings object on the input variable and
 * stores it in the output variable. Without a GUISettings, it records an error message and fires
 * Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return cursorFlashSpeed (Single) property of GUISettings")]
    [VisualLogicBlock("cursorFlashSpeed", "UnityEngine/GUISettings", ParentName = "GUISettings Get")]
    public class GUISettingscursorFlashSpeedGet : LogicBlock
    {
        public Variable GUISettingsIn;
        public Variable cursorflashspeedOut;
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
                // The float is boxed into the output, so it is a snapshot: later changes to the
                // settings do not alter it.
                cursorflashspeedOut.Value = GUISettings.cursorFlashSpeed;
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
