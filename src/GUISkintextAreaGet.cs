/*
 * Reads the text area style from a GUISkin on the input variable and places it on textareaOut.
 * When the input holds no GUISkin, it writes an error message and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return textArea (GUIStyle) property of GUISkin")]
    [VisualLogicBlock("textArea", "UnityEngine/GUISkin", ParentName = "GUISkin Get")]
    public class GUISkintextAreaGet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable textareaOut;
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
                // The returned GUIStyle is shared with the skin rather than copied, so changes to
                // it also affect the skin.
                textareaOut.Value = (GUISkinIn.Value as GUISkin).textArea;
                ActivateTrigger();
            }
            else
            {
                // errorMessage is written only on this path; on success it keeps its earlier
                // value.
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
            }
        }
    }
}
