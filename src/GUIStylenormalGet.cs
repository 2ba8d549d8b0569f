/*
 * Reads the normal state of a GUIStyle into normalOut and fires the default trigger. When the
 * input is null or not a GUIStyle, it sets errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("normal", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
    [VisualLogicBlockDescription(@"Return normal (GUIStyleState) property of GUIStyle")]
    public class GUIStylenormalGet : LogicBlock
    {
        public Variable GUIStyleIn;
        public Variable normalOut;
        public Variable errorMessage;
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            GUIStyle GUIStyleInasGUIStyle = GUIStyleIn.Value as GUIStyle;

            // The true and false cases cover every outcome of the null test, so each call
            // activates exactly one trigger.
            switch(GUIStyleInasGUIStyle != null)
            {
                case true:
                    normalOut.Value = GUIStyleInasGUIStyle.normal; 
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
