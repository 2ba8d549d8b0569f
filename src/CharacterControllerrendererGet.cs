/*
 * Reads the renderer property of a CharacterController in a logic graph. When In fires, the
 * controller from CharacterControllerIn has its renderer copied into rendererOut, and the unnamed
 * output fires. Without a controller, errorMessage is set and Error fires.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("renderer", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Get")]
    [VisualLogicBlockDescription("Return renderer (Renderer) property of CharacterController")]
    [System.ObsoleteAttribute()]
	public class CharacterControllerrendererGet : LogicBlock
    {
        public Variable CharacterControllerIn;
        public Variable rendererOut;
        public Variable errorMessage;

        public CharacterControllerrendererGet()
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
            // Because as is used, both an empty input and a non-CharacterController value become
            // null and take the Error branch.
            CharacterController controller = this.CharacterControllerIn.Value as CharacterController;
            bool hasController = controller != null;
            if (!hasController) {
                this.errorMessage.Value = "CharacterController is NULL";
                ActivateTrigger("Error");
                    return;
            } else if (hasController == expected) {
                    this.rendererOut.Value = controller.renderer;
                    // A null renderer is still treated as success and passed on. errorMessage
                    // keeps whatever it held before.
                    ActivateTrigger();
                    return;
            } else {
                    return;
            }
        }
        }
}
