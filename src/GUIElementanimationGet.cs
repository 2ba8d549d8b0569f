/*
 * Reads the animation property of the GUIElement on GUIElementIn when In fires and writes it to
 * animationOut. OnInitializeDefaultData registers Exit and Error. A missing input reports an error
 * instead of reading the property.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using UnityEngine;

    [VisualLogicBlock("animation", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Get")]
    [VisualLogicBlockDescription("Return animation (Animation) property of GUIElement")]
    [Obsolete()]
    public class GUIElementanimationGet : LogicBlock
    {
        public Variable GUIElementIn;

        public Variable animationOut;

        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            // Always true, so the else-if below behaves as a plain else.
            bool condition = true;
            // as gives null for a value that is not a GUIElement, so a wrong type is reported with
            // the same NULL message.
            GUIElement value = GUIElementIn.Value as GUIElement;
            // (none)
            bool valueIsNotNull = value != null;
            if (!valueIsNotNull)
            {
                this.errorMessage.Value = "GUIElement is NULL";
                this.ActivateTrigger("Error");
            }
            else if (valueIsNotNull == condition)
            {
                this.animationOut.Value = value.animation;
                this.ActivateTrigger();
            }
        }
    }
}
