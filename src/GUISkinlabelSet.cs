/*
 * Writes the GUIStyle from labelIn into the label style of a GUISkin and outputs that skin. A
 * missing or mistyped skin produces an error message and the Error trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets label (GUIStyle) property of GUISkin")]
    [VisualLogicBlock("label", "UnityEngine/GUISkin", ParentName = "GUISkin Set")]
    public class GUISkinlabelSet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable labelIn;
        public Variable GUISkinOut;
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // A null labelIn passes the GUIStyle cast below and clears the style, whereas a value
            // of another type throws.
            if (GUISkinIn.Value as GUISkin != null == true)
            {
                (GUISkinIn.Value as GUISkin).label = (GUIStyle)labelIn.Value;
                // The output is assigned before the trigger, so downstream blocks receive the
                // updated skin.
                GUISkinOut.Value = GUISkinIn.Value;
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
            }
        }
    }
}
