/*
 * Stops a ParticleSystem, and withChildren chooses whether child particle systems stop as well. In
 * checks the instance, calls Stop with the flag, copies the flag to withChildrenOut, returns the
 * instance in result and activates the default trigger. A null or non-ParticleSystem input sets
 * errorMessage and fires Error, and both outputs stay unchanged.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    
    [VisualLogicBlockAttribute("Stop", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Do")]
    [VisualLogicBlockDescriptionAttribute("ParticleSystem.Stop()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n - withChildren (Boolean)\r\n\r\nO" +
        "utput parameters:\r\n - withChildren (Boolean)\r\n")]
    public class ParticleSystemStopDo1 : LogicBlock {
        
        public Variable ParticleSystemIn;
        
        public Variable errorMessage;
        
        public Variable withChildrenIn;
        
        public Variable withChildrenOut;
        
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
            // With the flag false, child particle systems keep running and only this one stops.
            instance.Stop(((bool)(withChildrenIn.Value)));
            withChildrenOut.Value = withChildrenIn.Value;
            // The outputs are set before the trigger activates, so they are ready whenever the
            // trigger is handled.
            result.Value = instance;
            this.ActivateTrigger();
        }
    }
}
