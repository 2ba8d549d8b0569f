/*
 * Reads the audio property of a CharacterController for a visual logic graph. In takes the
 * controller from CharacterControllerIn, writes the value to audioOut and fires the unnamed
 * output. With no usable controller, it sets errorMessage and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("audio", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Get")]
    [VisualLogicBlockDescription("Return audio (AudioSource) property of CharacterController")]
    [System.ObsoleteAttribute()]
	public class CharacterControlleraudioGet : LogicBlock
    {
        public Variable CharacterControllerIn;
        public Variable audioOut;
        public Variable errorMessage;

        public CharacterControlleraudioGet()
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
            // An empty input and an input holding some other type both come out of the as cast as
            // null, and both are reported through Error.
            CharacterController controller = this.CharacterControllerIn.Value as CharacterController;
            bool hasController = controller != null;
            if (!hasController) {
                this.errorMessage.Value = "CharacterController is NULL";
                ActivateTrigger("Error");
                    return;
            } else if (hasController == expected) {
                    this.audioOut.Value = controller.audio;
                    // errorMessage keeps its previous text on this path, since only audioOut is
                    // written.
                    ActivateTrigger();
                    return;
            } else {
                    return;
            }
        }
        }
}
