/*
 * Reads the rigidbody property of a CharacterController for a visual logic graph. In takes the
 * controller from CharacterControllerIn, stores the property in rigidbodyOut and fires the unnamed
 * output. A null or wrongly typed input sets errorMessage and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("rigidbody", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Get")]
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of CharacterController")]
    [System.ObsoleteAttribute()]
	public class CharacterControllerrigidbodyGet : LogicBlock
    {
        public Variable CharacterControllerIn;
        public Variable rigidbodyOut;
        public Variable errorMessage;

        public CharacterControllerrigidbodyGet()
        {
            return;
        }

        public override void OnInitializeDefaultData()
        {
            // Registers the two outputs. In activates Error by this name, so the string and that
            // call must change together.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
            return;
        }


        [EntryTrigger()]
        public void In()
        {
            bool expected = true;
            // The as cast gives null for an unset input and for any other type, and both lead to
            // Error instead of an exception.
            CharacterController controller = this.CharacterControllerIn.Value as CharacterController;
            bool hasController = controller != null;
            if (!hasController) {
                this.errorMessage.Value = "CharacterController is NULL";
                ActivateTrigger("Error");
                    return;
            } else if (hasController == expected) {
                    this.rigidbodyOut.Value = controller.rigidbody;
                    // errorMessage is left untouched on this path.
                    ActivateTrigger();
                    return;
            } else {
                    return;
            }
        }
        }
}
