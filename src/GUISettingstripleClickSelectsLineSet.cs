/*
 * Sets the triple-click line selection flag of a GUISettings object to the boolean from an input
 * variable, then hands the same object to GUISettingsOut. With no GUISettings present, it sets an
 * error message and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("tripleClickSelectsLine", "UnityEngine/GUISettings", ParentName = "GUISettings Set")]
    [VisualLogicBlockDescription( "Sets tripleClickSelectsLine (Boolean) property of GUISettings" )]
    public class GUISettingstripleClickSelectsLineSet : LogicBlock
    {
        public Variable GUISettingsIn;
        public Variable tripleClickSelectsLineIn;
        public Variable GUISettingsOut;
        public Variable errorMessage;
        /// <summary>
        /// Both trigger names are registered here, and the "Error" string must match the one passed
        /// to ActivateTrigger in In.
        /// </summary>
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
                // Unboxing to Boolean needs an actual bool, so a null or non-bool input throws
                // here.
                GUISettings.tripleClickSelectsLine = (Boolean)tripleClickSelectsLineIn.Value;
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
