/*
 * Reads the hover state of a GUIStyle into hoverOut and fires the default trigger, or reports a
 * missing style through errorMessage and the Error trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("hover", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
    [VisualLogicBlockDescription(@"Return hover (GUIStyleState) property of GUIStyle")]
    public class GUIStylehoverGet : LogicBlock
    {
        public Variable GUIStyleIn;
        public Variable hoverOut;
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

            // Switching on the null test covers both outcomes, so each call activates exactly one
            // trigger. GUIStyle is not a UnityEngine.Object, so this is a plain reference
            // comparison.
            switch(GUIStyleInasGUIStyle != null)
            {
                case true:
                    hoverOut.Value = GUIStyleInasGUIStyle.hover; 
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
