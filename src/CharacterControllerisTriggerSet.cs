/*
 * Sets the isTrigger flag of a CharacterController from a visual logic graph. In writes
 * isTriggerIn into the controller, forwards the same controller through CharacterControllerOut for
 * chaining and fires the unnamed output. A null or wrongly typed controller input sets
 * errorMessage and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("isTrigger", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Set")]
    [VisualLogicBlockDescription("Sets isTrigger (Boolean) property of CharacterController")]
	public class CharacterControllerisTriggerSet : LogicBlock
    {
        public Variable CharacterControllerIn;
        public Variable isTriggerIn;
        public Variable CharacterControllerOut;
        public Variable errorMessage;

        public CharacterControllerisTriggerSet()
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
            CharacterController controller = this.CharacterControllerIn.Value as CharacterController;
            bool hasController = controller != null;
            if (!hasController) {
                this.errorMessage.Value = "CharacterController is NULL";
                ActivateTrigger("Error");
                    return;
            } else if (hasController == expected) {
                    // The unboxing cast throws when isTriggerIn is null or holds a non-bool. In
                    // that case the flag is not changed and no output fires.
                    controller.isTrigger = (bool) this.isTriggerIn.Value;
                    // Assigned after the write, so the forwarded controller already carries the
                    // new isTrigger value.
                    this.CharacterControllerOut.Value = controller;
                    ActivateTrigger();
                    return;
            } else {
                    return;
            }
        }
        }
}
