/*
 * Reads a GUISkin's settings object into settingsOut and fires the default trigger. If the input
 * holds no skin, errorMessage is filled and the Error trigger fires instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("settings", "UnityEngine/GUISkin", ParentName = "GUISkin Get")]
    [VisualLogicBlockDescription(@"Return settings (GUISettings) property of GUISkin")]
    public class GUISkinsettingsGet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable settingsOut;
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
            // True means a skin was found; a null or wrongly typed input makes it false and
            // selects the Error branch.
            bool IsNull = GUISkinInasGUISkin != null;

            if (!IsNull)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
            }
            else if ( IsNull == expected )
            {
                settingsOut.Value = GUISkinInasGUISkin.settings;
                ActivateTrigger();
            }
        }
    }
}
