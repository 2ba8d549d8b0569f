/*
 * Reads the transform property of the GUIElement on GUIElementIn and writes it to transformOut
 * when In fires. A null, destroyed or non-GUIElement input writes a fixed error message and fires
 * Error instead, using the triggers registered in OnInitializeDefaultData.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using UnityEngine;

    [Obsolete()]
    [VisualLogicBlock("transform", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Get")]
    [VisualLogicBlockDescription("Return transform (Transform) property of GUIElement")]
    public class GUIElementtransformGet : LogicBlock
    {
        public Variable GUIElementIn;

        public Variable transformOut;

        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            bool condition = true;
            // A value of another type becomes null here and shares the NULL message.
            GUIElement value = GUIElementIn.Value as GUIElement;
            bool valueIsNotNull = value != null;
            if (!valueIsNotNull)
            {
                this.errorMessage.Value = "GUIElement is NULL";
                this.ActivateTrigger("Error");
            }
            else if (valueIsNotNull == condition)
            {
                // Reached only when the element is live, because condition is always true.
                this.transformOut.Value = value.transform;
                this.ActivateTrigger();
            }
        }
    }
}
