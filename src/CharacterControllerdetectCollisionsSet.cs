/*
 * Sets detectCollisions on a CharacterController from a visual logic graph. In writes
 * detectCollisionsIn into the controller and passes the same controller on through
 * CharacterControllerOut, so later blocks can chain on it, then fires the unnamed output. A
 * missing controller sets errorMessage and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("detectCollisions", "UnityEngine/CharacterController", ParentName="CharacterController Set")]
    [VisualLogicBlockDescription("Sets detectCollisions (Boolean) property of CharacterController")]
	public class CharacterControllerdetectCollisionsSet : LogicBlock
    {
        public Variable CharacterControllerIn;
        public Variable detectCollisionsIn;
        public Variable CharacterControllerOut;
        public Variable errorMessage;

        public CharacterControllerdetectCollisionsSet()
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
                    // The unboxing cast throws if detectCollisionsIn holds null or anything but a
                    // bool. In that case the controller is left unchanged and neither output
                    // trigger fires.
                    controller.detectCollisions = (bool) this.detectCollisionsIn.Value;
                    // The output is assigned after the property is written, so downstream blocks
                    // see the controller already updated.
                    this.CharacterControllerOut.Value = controller;
                    ActivateTrigger();
                    return;
            } else {
                    return;
            }
        }
        }
}
