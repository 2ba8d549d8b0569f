/*
 * Reads the particleEmitter property of the GUIElement on GUIElementIn and outputs it on
 * particleemitterOut when In fires. An input that is null, destroyed or not a GUIElement writes
 * errorMessage and fires Error instead of the success trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using UnityEngine;

    [Obsolete()]
    [VisualLogicBlock("particleEmitter", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Get")]
    [VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of GUIElement")]
    public class GUIElementparticleEmitterGet : LogicBlock
    {
        public Variable GUIElementIn;

        public Variable particleemitterOut;

        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            // Constant true; the else-if comparison against it is the same as a plain else.
            bool condition = true;
            // A wrongly typed value becomes null through as, so it follows the same Error branch.
            GUIElement value = GUIElementIn.Value as GUIElement;
            bool valueIsNotNull = value != null;
            if (!valueIsNotNull)
            {
                this.errorMessage.Value = "GUIElement is NULL";
                this.ActivateTrigger("Error");
            }
            else if (valueIsNotNull == condition)
            {
                this.particleemitterOut.Value = value.particleEmitter;
                this.ActivateTrigger();
            }
        }
    }
}
