/*
 * Returns the window style of a GUISkin from GUISkinIn on windowOut. When no skin is present, it
 * sets an error message and takes the Error path.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("window", "UnityEngine/GUISkin", ParentName = "GUISkin Get")]
    [VisualLogicBlockDescription("Return window (GUIStyle) property of GUISkin")]
    public class GUISkinwindowGet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable windowOut;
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
                // GUIStyle is a class, so windowOut references the skin's own window style, not a
                // copy.
                windowOut.Value = (GUISkinIn.Value as GUISkin).window;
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
