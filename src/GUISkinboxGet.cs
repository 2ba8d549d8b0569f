/*
 * Looks up the box style of a GUISkin supplied on an input variable and places it on an output
 * variable. When no GUISkin is supplied, it reports an error message through the Error trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("box", "UnityEngine/GUISkin", ParentName = "GUISkin Get")]
    [VisualLogicBlockDescription("Return box (GUIStyle) property of GUISkin")]
    public class GUISkinboxGet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable boxOut;
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // This parses as ((GUISkinIn.Value as GUISkin) != null) == true. With a GUISkin
            // operand, Unity's overloaded null check also treats a destroyed skin as null.
            if (GUISkinIn.Value as GUISkin != null == true)
            {
                boxOut.Value = (GUISkinIn.Value as GUISkin).box;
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
