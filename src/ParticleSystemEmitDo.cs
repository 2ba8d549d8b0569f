/*
 * Emits a given number of particles from a ParticleSystem straight away. In checks the instance,
 * calls Emit with countIn, copies the count to countOut and returns the instance in result before
 * activating the default trigger. A null or non-ParticleSystem input sets a message and takes the
 * Error path instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    
    [VisualLogicBlockAttribute("Emit", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Do")]
    [VisualLogicBlockDescriptionAttribute("ParticleSystem.Emit()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r" +
        "\n - count (Int32)\r\n\r\nOutput parameters:\r\n - count (Int32)\r\n")]
    public class ParticleSystemEmitDo : LogicBlock {
        
        public Variable ParticleSystemIn;
        
        public Variable errorMessage;
        
        public Variable countIn;
        
        public Variable countOut;
        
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
            // countIn is cast to int with no range check. For example, a count of 5 asks the
            // system for five new particles in this one call.
            instance.Emit(((int)(countIn.Value)));
            // The copied count is the input value itself, not the number of particles that exist
            // afterwards.
            countOut.Value = countIn.Value;
            result.Value = instance;
            this.ActivateTrigger();
        }
    }
}
