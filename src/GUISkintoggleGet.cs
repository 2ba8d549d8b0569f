/*
 * Reads the toggle style of a GUISkin on the input variable into toggleOut. It writes an error
 * message and fires Error when no GUISkin arrives.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return toggle (GUIStyle) property of GUISkin")]
    [VisualLogicBlock("toggle", "UnityEngine/GUISkin", ParentName = "GUISkin Get")]
    public class GUISkintoggleGet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable toggleOut;
        public Variable errorMessage;
        /// <summary>
        /// The "Error" name registered here must match the string passed to ActivateTrigger on the
        /// failure path.
        /// </summary>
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
                // This reads the current toggle style each time In runs, so the output reflects
                // the skin at that moment.
                toggleOut.Value = (GUISkinIn.Value as GUISkin).toggle;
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
