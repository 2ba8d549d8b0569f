/*
 * Replaces the button style of a GUISkin with the GUIStyle from buttonIn and passes the skin on
 * through GUISkinOut. If the skin input is empty or of another type, it reports an error message
 * and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("button", "UnityEngine/GUISkin", ParentName = "GUISkin Set")]
    [VisualLogicBlockDescription("Sets button (GUIStyle) property of GUISkin")]
    public class GUISkinbuttonSet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable buttonIn;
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
            // The as cast and null comparison run before any assignment, so a missing skin leaves
            // buttonIn untouched and unread.
            if (GUISkinIn.Value as GUISkin != null == true)
            {
                (GUISkinIn.Value as GUISkin).button = (GUIStyle)buttonIn.Value;
                // The input object itself is forwarded, which is the skin just modified on the
                // line above.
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
