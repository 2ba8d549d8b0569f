/*
 * Reads the networkView property of a CharacterController for a visual logic graph. In takes the
 * controller from CharacterControllerIn, writes the value to networkviewOut and fires the unnamed
 * output. If no controller is present, it fills errorMessage and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("networkView", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Get")]
    [VisualLogicBlockDescription("Return networkView (NetworkView) property of CharacterController")]
    [System.ObsoleteAttribute()]
	public class CharacterControllernetworkViewGet : LogicBlock
    {
        public Variable CharacterControllerIn;
        public Variable networkviewOut;
        public Variable errorMessage;

        public CharacterControllernetworkViewGet()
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
            // The as cast maps an unset input and a value of another type to null alike, so both
            // are reported through Error without throwing.
            CharacterController controller = this.CharacterControllerIn.Value as CharacterController;
            bool hasController = controller != null;
            if (!hasController) {
                this.errorMessage.Value = "CharacterController is NULL";
                ActivateTrigger("Error");
                    return;
            } else if (hasController == expected) {
                    this.networkviewOut.Value = controller.networkView;
                    // On success only networkviewOut is written; errorMessage may still hold text
                    // from an earlier failed run.
                    ActivateTrigger();
                    return;
            } else {
                    return;
            }
        }
        }
}
