/*
 * Reads the bounds of a CharacterController for a logic graph. In casts CharacterControllerIn to a
 * controller, stores controller.bounds in boundsOut and fires the unnamed output. If the cast
 * yields nothing, it writes a message to errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("bounds", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Get")]
    [VisualLogicBlockDescription("Return bounds (Bounds) property of CharacterController")]
	public class CharacterControllerboundsGet : LogicBlock
    {
        public Variable CharacterControllerIn;
        public Variable boundsOut;
        public Variable errorMessage;

        public CharacterControllerboundsGet()
        {
            return;
        }

        public override void OnInitializeDefaultData()
        {
            // The Error name registered here is the one In activates by string, so renaming it in
            // only one place breaks the error path.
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
                    this.boundsOut.Value = controller.bounds;
                    // Only boundsOut changes on success; a stale errorMessage from an earlier run
                    // is left as it was.
                    ActivateTrigger();
                    return;
            } else {
                    return;
            }
        }
        }
}
