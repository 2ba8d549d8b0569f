/*
 * Reads constantForce from a CharacterController in a logic graph. When In fires, it takes the
 * controller from CharacterControllerIn, places the property in constantforceOut and fires the
 * unnamed output. If no controller is present, it writes errorMessage and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("constantForce", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Get")]
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of CharacterController")]
    [System.ObsoleteAttribute()]
	public class CharacterControllerconstantForceGet : LogicBlock
    {
        public Variable CharacterControllerIn;
        public Variable constantforceOut;
        public Variable errorMessage;

        public CharacterControllerconstantForceGet()
        {
            return;
        }

        public override void OnInitializeDefaultData()
        {
            // Registers the two outputs of the block. In names Error explicitly, so this string
            // and that call must match.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
            return;
        }


        [EntryTrigger()]
        public void In()
        {
            bool expected = true;
            // Casting with as means an empty input and a wrongly typed input both become null and
            // take the Error branch.
            CharacterController controller = this.CharacterControllerIn.Value as CharacterController;
            bool hasController = controller != null;
            if (!hasController) {
                this.errorMessage.Value = "CharacterController is NULL";
                ActivateTrigger("Error");
                    return;
            } else if (hasController == expected) {
                    this.constantforceOut.Value = controller.constantForce;
                    // errorMessage is not reset here and may still show an older failure.
                    ActivateTrigger();
                    return;
            } else {
                    return;
            }
        }
        }
}
