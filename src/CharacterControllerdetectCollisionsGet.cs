/*
 * Reads the detectCollisions flag of a CharacterController for a visual logic graph. In takes the
 * controller from CharacterControllerIn, stores the boolean in detectcollisionsOut and fires the
 * unnamed output. A null or wrongly typed input sets errorMessage and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("detectCollisions", "UnityEngine/CharacterController", ParentName="CharacterController Get")]
    [VisualLogicBlockDescription("Return detectCollisions (Boolean) property of CharacterController")]
	public class CharacterControllerdetectCollisionsGet : LogicBlock
    {
        public Variable CharacterControllerIn;
        public Variable detectcollisionsOut;
        public Variable errorMessage;

        public CharacterControllerdetectCollisionsGet()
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
            // An unset input and a value of another type both become null through as, so neither
            // throws and both report through Error.
            CharacterController controller = this.CharacterControllerIn.Value as CharacterController;
            bool hasController = controller != null;
            if (!hasController) {
                this.errorMessage.Value = "CharacterController is NULL";
                ActivateTrigger("Error");
                    return;
            } else if (hasController == expected) {
                    this.detectcollisionsOut.Value = controller.detectCollisions;
                    // On success only detectcollisionsOut is written; errorMessage keeps any
                    // earlier text.
                    ActivateTrigger();
                    return;
            } else {
                    return;
            }
        }
        }
}
