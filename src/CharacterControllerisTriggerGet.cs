/*
 * Reads the isTrigger flag of a CharacterController in a logic graph. When In fires, it takes the
 * controller from CharacterControllerIn, stores the boolean in istriggerOut and fires the unnamed
 * output. If no controller is found, it sets errorMessage and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("isTrigger", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Get")]
    [VisualLogicBlockDescription("Return isTrigger (Boolean) property of CharacterController")]
	public class CharacterControllerisTriggerGet : LogicBlock
    {
        public Variable CharacterControllerIn;
        public Variable istriggerOut;
        public Variable errorMessage;

        public CharacterControllerisTriggerGet()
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
            // The as cast turns an empty input or a value of the wrong type into null, and both
            // cases go to Error without an exception.
            CharacterController controller = this.CharacterControllerIn.Value as CharacterController;
            bool hasController = controller != null;
            if (!hasController) {
                this.errorMessage.Value = "CharacterController is NULL";
                ActivateTrigger("Error");
                    return;
            } else if (hasController == expected) {
                    this.istriggerOut.Value = controller.isTrigger;
                    // errorMessage is not cleared on this path and may still describe an earlier
                    // failure.
                    ActivateTrigger();
                    return;
            } else {
                    return;
            }
        }
        }
}
