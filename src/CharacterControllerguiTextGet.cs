/*
 * Reads the guiText property of a CharacterController for a visual logic graph. In takes the
 * controller from CharacterControllerIn, writes the value to guitextOut and fires the unnamed
 * output. A missing controller fills errorMessage and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("guiText", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Get")]
    [VisualLogicBlockDescription("Return guiText (GUIText) property of CharacterController")]
    [System.ObsoleteAttribute()]
	public class CharacterControllerguiTextGet : LogicBlock
    {
        public Variable CharacterControllerIn;
        public Variable guitextOut;
        public Variable errorMessage;

        public CharacterControllerguiTextGet()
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
            // Because as is used, an unset input and a value of another type both come out null
            // and go to Error instead of throwing.
            CharacterController controller = this.CharacterControllerIn.Value as CharacterController;
            bool hasController = controller != null;
            if (!hasController) {
                this.errorMessage.Value = "CharacterController is NULL";
                ActivateTrigger("Error");
                    return;
            } else if (hasController == expected) {
                    this.guitextOut.Value = controller.guiText;
                    // Only guitextOut changes on success; any earlier errorMessage text is kept.
                    ActivateTrigger();
                    return;
            } else {
                    return;
            }
        }
        }
}
