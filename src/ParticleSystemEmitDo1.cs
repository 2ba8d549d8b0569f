/*
 * Emits one particle with a set position, velocity, size, lifetime and colour. In checks the
 * ParticleSystem input and casts the five inputs to Vector3, Vector3, float, float and Color32. It
 * passes them to Emit in that order, copies each input to its matching output and returns the
 * instance in result before activating the default trigger. A null or non-ParticleSystem instance
 * sets errorMessage and fires Error, and nothing is emitted or copied.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    
    [VisualLogicBlockAttribute("Emit", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Do")]
    [VisualLogicBlockDescriptionAttribute("ParticleSystem.Emit()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r" +
        "\n - position (Vector3)\r\n - velocity (Vector3)\r\n - size (Single)\r\n - lifetime (Single)\r\n" +
        " - color (Color32)\r\n\r\nOutput parameters:\r\n - position (Vector3)\r\n - velocity (Vector3)\r" +
        "\n - size (Single)\r\n - lifetime (Single)\r\n - color (Color32)\r\n")]
    public class ParticleSystemEmitDo1 : LogicBlock {
        
        public Variable ParticleSystemIn;
        
        public Variable errorMessage;
        
        public Variable positionIn;
        
        public Variable positionOut;
        
        public Variable velocityIn;
        
        public Variable velocityOut;
        
        public Variable sizeIn;
        
        public Variable sizeOut;
        
        public Variable lifetimeIn;
        
        public Variable lifetimeOut;
        
        public Variable colorIn;
        
        public Variable colorOut;
        
        public Variable result;
        
        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute()]
        public void In() {
            ParticleSystem instance = ParticleSystemIn.Value as ParticleSystem;
            if ((instance == null)) {
                errorMessage.Value = "ParticleSystem Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // All five casts run inside the argument list. A value of the wrong type therefore
            // fails before any particle is emitted and before any output is written.
            instance.Emit(((Vector3)(positionIn.Value)), ((Vector3)(velocityIn.Value)), ((float)(sizeIn.Value)), ((float)(lifetimeIn.Value)), ((Color32)(colorIn.Value)));
            // Each output gets the raw input value, written in the same order as the arguments.
            positionOut.Value = positionIn.Value;
            velocityOut.Value = velocityIn.Value;
            sizeOut.Value = sizeIn.Value;
            lifetimeOut.Value = lifetimeIn.Value;
            colorOut.Value = colorIn.Value;
            result.Value = instance;
            this.ActivateTrigger();
        }
    }
}
