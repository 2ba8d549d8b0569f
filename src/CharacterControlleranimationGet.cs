/*
 * Reads the animation property of a CharacterController for a visual logic graph. In takes the
 * controller from CharacterControllerIn and stores the property in animationOut, then fires the
 * unnamed output. If there is no controller, it sets errorMessage and fires Error instead.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("animation", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Get")]
    [VisualLogicBlockDescription("Return animation (Animation) property of CharacterController")]
    [System.ObsoleteAttribute()]
	public class CharacterControlleranimationGet : LogicBlock
    {
        public Variable CharacterControllerIn;
        public Variable animationOut;
        public Variable errorMessage;

        public CharacterControlleranimationGet()
        {
            return;
        }

        public override void OnInitializeDefaultData()
        {
            // Both outputs are registered here, and In fires Error by this exact name, so the two
            // strings must stay in step.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
            return;
        }


        [EntryTrigger()]
        public void In()
        {
            bool expected = true;
            // The as cast turns both an empty input and a value of another type into null, so
            // either case goes to Error rather than throwing.
            CharacterController controller = this.CharacterControllerIn.Value as CharacterController;
            bool hasController = controller != null;
            if (!hasController) {
                this.errorMessage.Value = "CharacterController is NULL";
                ActivateTrigger("Error");
                    return;
            } else if (hasController == expected) {
                    this.animationOut.Value = controller.animation;
                    // errorMessage is not cleared on success, so it may still hold text from an
                    // earlier failed run.
                    ActivateTrigger();
                    return;
            } else {
                    return;
            }
        }
        }
}
