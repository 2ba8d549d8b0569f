/*
 * Reads the camera property of a CharacterController for a visual logic graph. The In entry takes
 * the controller from CharacterControllerIn, stores the property in cameraOut and fires the
 * unnamed output. A missing controller sets errorMessage and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("camera", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Get")]
    [VisualLogicBlockDescription("Return camera (Camera) property of CharacterController")]
    [System.ObsoleteAttribute()]
	public class CharacterControllercameraGet : LogicBlock
    {
        public Variable CharacterControllerIn;
        public Variable cameraOut;
        public Variable errorMessage;

        public CharacterControllercameraGet()
        {
            return;
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
            return;
        }


        [EntryTrigger()]
        public void In()
        {
            bool expected = true;
            // The as cast gives null for both an unset input and a non-CharacterController value,
            // so both reach Error without an exception.
            CharacterController controller = this.CharacterControllerIn.Value as CharacterController;
            bool hasController = controller != null;
            if (!hasController) {
                this.errorMessage.Value = "CharacterController is NULL";
                ActivateTrigger("Error");
                    return;
            } else if (hasController == expected) {
                    // A null camera is still a success here: cameraOut receives null and the
                    // unnamed output fires.
                    this.cameraOut.Value = controller.camera;
                    ActivateTrigger();
                    return;
            } else {
                    return;
            }
        }
        }
}
