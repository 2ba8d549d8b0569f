/*
 * Reads the font assigned to a GUISkin on the input variable into fontOut. It records an error and
 * fires Error when the input is not a GUISkin.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("font", "UnityEngine/GUISkin", ParentName = "GUISkin Get")]
    [VisualLogicBlockDescription("Return font (Font) property of GUISkin")]
    public class GUISkinfontGet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable fontOut;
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
                // A skin with no font assigned yields null here, and ActivateTrigger() is still
                // called, because only the skin itself is checked.
                fontOut.Value = (GUISkinIn.Value as GUISkin).font;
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
