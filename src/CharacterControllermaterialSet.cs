/*
 * Sets the material of a CharacterController from a visual logic graph. In writes materialIn to
 * the controller, passes the same controller on through CharacterControllerOut so later blocks can
 * chain on it, and fires the unnamed output. A missing controller sets errorMessage and fires
 * Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("material", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Set")]
    [VisualLogicBlockDescription("Sets material (PhysicMaterial) property of CharacterController")]
	public class CharacterControllermaterialSet : LogicBlock
    {
        public Variable CharacterControllerIn;
        public Variable materialIn;
        public Variable CharacterControllerOut;
        public Variable errorMessage;

        public CharacterControllermaterialSet()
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
                    // A null materialIn passes this reference cast and is assigned as null. A
                    // value of another type throws InvalidCastException before any output is set
                    // or trigger fires.
                    controller.material = (PhysicMaterial) this.materialIn.Value;
                    // Forwarding the controller after the write lets downstream blocks see the new
                    // material.
                    this.CharacterControllerOut.Value = controller;
                    ActivateTrigger();
                    return;
            } else {
                    return;
            }
        }
        }
}
