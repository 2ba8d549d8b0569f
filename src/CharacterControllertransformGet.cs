/*
 * Reads the transform of a CharacterController for a visual logic graph. In takes the controller
 * from CharacterControllerIn, stores controller.transform in transformOut and fires the unnamed
 * output. With no usable controller, it sets errorMessage and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("transform", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Get")]
    [VisualLogicBlockDescription("Return transform (Transform) property of CharacterController")]
    [System.ObsoleteAttribute()]
	public class CharacterControllertransformGet : LogicBlock
    {
        public Variable CharacterControllerIn;
        public Variable transformOut;
        public Variable errorMessage;

        public CharacterControllertransformGet()
        {
            return;
        }

        public override void OnInitializeDefaultData()
        {
            // In fires Error by the name registered here, so renaming it in only one place breaks
            // the error path.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
            return;
        }


        [EntryTrigger()]
        public void In()
        {
            bool expected = true;
            // An unset input and a value of another type both become null through as, and both are
            // reported through Error rather than throwing.
            CharacterController controller = this.CharacterControllerIn.Value as CharacterController;
            bool hasController = controller != null;
            if (!hasController) {
                this.errorMessage.Value = "CharacterController is NULL";
                ActivateTrigger("Error");
                    return;
            } else if (hasController == expected) {
                    this.transformOut.Value = controller.transform;
                    // errorMessage is not cleared on success and may still show a previous
                    // failure.
                    ActivateTrigger();
                    return;
            } else {
                    return;
            }
        }
        }
}
