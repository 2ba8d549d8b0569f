/*
 * Reads a GUIStyle's name into nameOut and fires the default trigger. When the input holds no
 * GUIStyle, errorMessage is set and the Error trigger fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("name", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
    [VisualLogicBlockDescription(@"Return name (String) property of GUIStyle")]
    public class GUIStylenameGet : LogicBlock
    {
        public Variable GUIStyleIn;
        public Variable nameOut;
        public Variable errorMessage;
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Any input that is not a GUIStyle, null included, casts to null and lands in the
            // false case below.
            GUIStyle GUIStyleInasGUIStyle = GUIStyleIn.Value as GUIStyle;

            switch(GUIStyleInasGUIStyle != null)
            {
                case true:
                    nameOut.Value = GUIStyleInasGUIStyle.name; 
                    ActivateTrigger();
                break;

                case false:
                    errorMessage.Value = "GUIStyle is NULL";
                    ActivateTrigger("Error");
                break;
            }
        }
    }
}
