/*
 * Fetches the button style from a GUISkin given on an input variable and exposes it on buttonOut.
 * When the input holds no GUISkin, it writes an error message and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return button (GUIStyle) property of GUISkin")]
    [VisualLogicBlock("button", "UnityEngine/GUISkin", ParentName = "GUISkin Get")]
    public class GUISkinbuttonGet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable buttonOut;
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            if (GUISkinIn.Value as GUISkin != null == true)
            {
                // GUIStyle is a class, so the output refers to the skin's own style object, and
                // edits made through it change the skin.
                buttonOut.Value = (GUISkinIn.Value as GUISkin).button;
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
