/*
 * Sets the enabled flag of a CharacterController from a visual logic graph. In writes enabledIn to
 * the controller, hands the same controller on through CharacterControllerOut and fires the
 * unnamed output. If the input holds no controller, it sets errorMessage and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("enabled", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Set")]
    [VisualLogicBlockDescription("Sets enabled (Boolean) property of CharacterController")]
	public class CharacterControllerenabledSet : LogicBlock
    {
        public Variable CharacterControllerIn;
        public Variable enabledIn;
        public Variable CharacterControllerOut;
        public Variable errorMessage;

        public CharacterControllerenabledSet()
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
                    // This cast throws when enabledIn is null or not a bool. The throw happens
                    // before the output is set or any trigger fires.
                    controller.enabled = (bool) this.enabledIn.Value;
                    // The controller itself is passed on, not a copy, so blocks after this one act
                    // on the object that was just changed.
                    this.CharacterControllerOut.Value = controller;
                    ActivateTrigger();
                    return;
            } else {
                    return;
            }
        }
        }
}
