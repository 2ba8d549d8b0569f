/*
 * Returns the label style of a GUISkin supplied on GUISkinIn through labelOut. When no GUISkin is
 * present, it sets an error message and takes the Error path.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("label", "UnityEngine/GUISkin", ParentName = "GUISkin Get")]
    [VisualLogicBlockDescription("Return label (GUIStyle) property of GUISkin")]
    public class GUISkinlabelGet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable labelOut;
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
                // The input is cast again here; it is the same object tested above, as nothing in
                // between changes GUISkinIn.
                labelOut.Value = (GUISkinIn.Value as GUISkin).label;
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
