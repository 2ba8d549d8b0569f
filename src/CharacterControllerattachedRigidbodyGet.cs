/*
 * Reads attachedRigidbody from a CharacterController inside a logic graph. When In fires, the
 * controller taken from CharacterControllerIn has its attachedRigidbody copied into
 * attachedrigidbodyOut, and the unnamed output fires. If no controller is found, errorMessage is
 * filled and Error fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("attachedRigidbody", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Get")]
    [VisualLogicBlockDescription("Return attachedRigidbody (Rigidbody) property of CharacterController")]
	public class CharacterControllerattachedRigidbodyGet : LogicBlock
    {
        public Variable CharacterControllerIn;
        public Variable attachedrigidbodyOut;
        public Variable errorMessage;

        public CharacterControllerattachedRigidbodyGet()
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
            // Using as rather than a direct cast means a wrong-typed input becomes null and
            // follows the Error path instead of raising an exception.
            CharacterController controller = this.CharacterControllerIn.Value as CharacterController;
            bool hasController = controller != null;
            if (!hasController) {
                this.errorMessage.Value = "CharacterController is NULL";
                ActivateTrigger("Error");
                    return;
            } else if (hasController == expected) {
                    // The property may itself be null. That result is still written and passed on
                    // as a success, with no Error.
                    this.attachedrigidbodyOut.Value = controller.attachedRigidbody;
                    ActivateTrigger();
                    return;
            } else {
                    return;
            }
        }
        }
}
