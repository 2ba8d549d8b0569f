/*
 * Pauses a ParticleSystem, and withChildren chooses whether child particle systems pause as well.
 * In checks the instance, calls Pause with the flag, copies it to withChildrenOut, puts the
 * instance in result and activates the default trigger. A null or non-ParticleSystem input sets
 * errorMessage and fires Error, and neither output is written.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    
    [VisualLogicBlockAttribute("Pause", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Do")]
    [VisualLogicBlockDescriptionAttribute("ParticleSystem.Pause()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n " +
        "- withChildren (Boolean)\r\n\r\nOutput parameters:\r\n - withChildren (Boolean)\r\n")]
    public class ParticleSystemPauseDo1 : LogicBlock {
        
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
            // For example, with the flag true a parent and its child particle systems pause
            // together. With false, only this system pauses.
            instance.Pause(((bool)(withChildrenIn.Value)));
            withChildrenOut.Value = withChildrenIn.Value;
            result.Value = instance;
            this.ActivateTrigger();
        }
    }
}
