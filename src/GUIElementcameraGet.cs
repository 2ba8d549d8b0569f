/*
 * Reads the camera property of a GUIElement supplied on GUIElementIn and passes it to cameraOut
 * when In fires. If the input is null or of another type, In sets errorMessage and fires Error
 * rather than the success trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using UnityEngine;

    [VisualLogicBlock("camera", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Get")]
    [VisualLogicBlockDescription("Return camera (Camera) property of GUIElement")]
    [Obsolete()]
    public class GUIElementcameraGet : LogicBlock
    {
        public Variable GUIElementIn;

        public Variable cameraOut;

        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            // Always true, which makes the else-if equivalent to else.
            bool condition = true;
            // A non-GUIElement value becomes null through as and is treated exactly like a missing
            // input.
            GUIElement value = GUIElementIn.Value as GUIElement;
            bool valueIsNotNull = value != null;
            if (!valueIsNotNull)
            {
                this.errorMessage.Value = "GUIElement is NULL";
                this.ActivateTrigger("Error");
            }
            else if (valueIsNotNull == condition)
            {
                this.cameraOut.Value = value.camera;
                this.ActivateTrigger();
            }
        }
    }
}
