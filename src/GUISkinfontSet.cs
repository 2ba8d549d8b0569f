/*
 * Assigns the Font held by fontIn to a GUISkin and forwards the same skin on GUISkinOut. Without a
 * GUISkin on the input, it writes an error message and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets font (Font) property of GUISkin")]
    [VisualLogicBlock("font", "UnityEngine/GUISkin", ParentName = "GUISkin Set")]
    public class GUISkinfontSet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable fontIn;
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
            // The Font cast below is a reference cast: a null fontIn is stored as null, while any
            // other type throws InvalidCastException.
            if (GUISkinIn.Value as GUISkin != null == true)
            {
                (GUISkinIn.Value as GUISkin).font = (Font)fontIn.Value;
                // Forwarding GUISkinIn.Value passes on the object that was just modified, not a
                // new skin.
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
