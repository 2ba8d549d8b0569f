/*
 * Reads the sharedMaterial of a CharacterController for a logic graph. When In fires, it takes the
 * controller from CharacterControllerIn, copies the property into sharedmaterialOut and fires the
 * unnamed output. If no controller is found, it writes errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("sharedMaterial", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Get")]
    [VisualLogicBlockDescription("Return sharedMaterial (PhysicMaterial) property of CharacterController")]
	public class CharacterControllersharedMaterialGet : LogicBlock
    {
        public Variable CharacterControllerIn;
        public Variable sharedmaterialOut;
        public Variable errorMessage;

        public CharacterControllersharedMaterialGet()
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
            // Both an empty input and a value of another type come out of as as null, so either
            // goes to Error without throwing.
            CharacterController controller = this.CharacterControllerIn.Value as CharacterController;
            bool hasController = controller != null;
            if (!hasController) {
                this.errorMessage.Value = "CharacterController is NULL";
                ActivateTrigger("Error");
                    return;
            } else if (hasController == expected) {
                    this.sharedmaterialOut.Value = controller.sharedMaterial;
                    // A null sharedMaterial is passed on as a normal success. errorMessage keeps
                    // any earlier text.
                    ActivateTrigger();
                    return;
            } else {
                    return;
            }
        }
        }
}
