/*
 * Reads the material of a CharacterController for a logic graph. When In fires, it casts
 * CharacterControllerIn to a controller, copies controller.material into materialOut and fires the
 * unnamed output. A missing controller sets errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("material", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Get")]
    [VisualLogicBlockDescription("Return material (PhysicMaterial) property of CharacterController")]
	public class CharacterControllermaterialGet : LogicBlock
    {
        public Variable CharacterControllerIn;
        public Variable materialOut;
        public Variable errorMessage;

        public CharacterControllermaterialGet()
        {
            return;
        }

        public override void OnInitializeDefaultData()
        {
            // The Error name registered here must match the string In passes to ActivateTrigger on
            // failure.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
            return;
        }


        [EntryTrigger()]
        public void In()
        {
            bool expected = true;
            // Using as sends both an empty input and a wrongly typed input down the Error branch
            // as null, instead of raising an exception.
            CharacterController controller = this.CharacterControllerIn.Value as CharacterController;
            bool hasController = controller != null;
            if (!hasController) {
                this.errorMessage.Value = "CharacterController is NULL";
                ActivateTrigger("Error");
                    return;
            } else if (hasController == expected) {
                    this.materialOut.Value = controller.material;
                    // errorMessage is not reset on success.
                    ActivateTrigger();
                    return;
            } else {
                    return;
            }
        }
        }
}
