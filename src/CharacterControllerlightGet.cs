/*
 * Reads the light property of a CharacterController for a visual logic graph. In takes the
 * controller from CharacterControllerIn, stores the property in lightOut and fires the unnamed
 * output. With no usable controller, it sets errorMessage and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("light", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Get")]
    [VisualLogicBlockDescription("Return light (Light) property of CharacterController")]
    [System.ObsoleteAttribute()]
	public class CharacterControllerlightGet : LogicBlock
    {
        public Variable CharacterControllerIn;
        public Variable lightOut;
        public Variable errorMessage;

        public CharacterControllerlightGet()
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
            // Either an unset input or a value that is not a CharacterController yields null from
            // as, so both reach Error rather than throwing.
            CharacterController controller = this.CharacterControllerIn.Value as CharacterController;
            bool hasController = controller != null;
            if (!hasController) {
                this.errorMessage.Value = "CharacterController is NULL";
                ActivateTrigger("Error");
                    return;
            } else if (hasController == expected) {
                    this.lightOut.Value = controller.light;
                    // A null light still counts as success. lightOut gets null, and errorMessage
                    // keeps its older text.
                    ActivateTrigger();
                    return;
            } else {
                    return;
            }
        }
        }
}
