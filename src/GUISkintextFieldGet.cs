/*
 * Exposes the text field style of a GUISkin given on GUISkinIn through textfieldOut. It falls back
 * to an error message and the Error trigger when no skin is given.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return textField (GUIStyle) property of GUISkin")]
    [VisualLogicBlock("textField", "UnityEngine/GUISkin", ParentName = "GUISkin Get")]
    public class GUISkintextFieldGet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable textfieldOut;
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
                // The output is set before ActivateTrigger runs, so blocks fired by it can read
                // the style at once.
                textfieldOut.Value = (GUISkinIn.Value as GUISkin).textField;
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
