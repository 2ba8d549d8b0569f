/*
 * Reads whether a CharacterController is enabled, for a logic graph. When In fires, the controller
 * from CharacterControllerIn has its enabled flag copied into enabledOut, and the unnamed output
 * fires. Without a controller, errorMessage is set and Error fires.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("enabled", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Get")]
    [VisualLogicBlockDescription("Return enabled (Boolean) property of CharacterController")]
	public class CharacterControllerenabledGet : LogicBlock
    {
        public Variable CharacterControllerIn;
        public Variable enabledOut;
        public Variable errorMessage;

        public CharacterControllerenabledGet()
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
            // The as cast maps both an empty input and a non-controller value to null, and both
            // are reported through Error.
            CharacterController controller = this.CharacterControllerIn.Value as CharacterController;
            bool hasController = controller != null;
            if (!hasController) {
                this.errorMessage.Value = "CharacterController is NULL";
                ActivateTrigger("Error");
                    return;
            } else if (hasController == expected) {
                    this.enabledOut.Value = controller.enabled;
                    // errorMessage is left as it was here, so it can still hold text from a
                    // previous failure.
                    ActivateTrigger();
                    return;
            } else {
                    return;
            }
        }
        }
}
