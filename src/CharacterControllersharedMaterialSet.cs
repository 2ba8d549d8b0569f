/*
 * Sets the sharedMaterial of a CharacterController from a visual logic graph. In writes
 * sharedMaterialIn to the controller, forwards the same controller through CharacterControllerOut
 * for chaining and fires the unnamed output. A missing or wrongly typed controller sets
 * errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("sharedMaterial", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Set")]
    [VisualLogicBlockDescription("Sets sharedMaterial (PhysicMaterial) property of CharacterController")]
	public class CharacterControllersharedMaterialSet : LogicBlock
    {
        public Variable CharacterControllerIn;
        public Variable sharedMaterialIn;
        public Variable CharacterControllerOut;
        public Variable errorMessage;

        public CharacterControllersharedMaterialSet()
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
                    // The reference cast lets null through, so a null input clears the shared
                    // material. A value of another type throws InvalidCastException, and then
                    // nothing is forwarded and no trigger fires.
                    controller.sharedMaterial = (PhysicMaterial) this.sharedMaterialIn.Value;
                    // The controller is forwarded only after the write, so downstream blocks see
                    // the new shared material.
                    this.CharacterControllerOut.Value = controller;
                    ActivateTrigger();
                    return;
            } else {
                    return;
            }
        }
        }
}
