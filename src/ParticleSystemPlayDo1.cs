/*
 * Starts a ParticleSystem, and withChildren decides whether its child particle systems start too.
 * In checks the instance, calls Play with the flag cast to bool, copies the flag to
 * withChildrenOut, puts the instance in result and activates the default trigger. A null or
 * non-ParticleSystem instance sets errorMessage and fires Error without touching the outputs.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    
    [VisualLogicBlockAttribute("Play", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Do")]
    [VisualLogicBlockDescriptionAttribute("ParticleSystem.Play()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n - withChildren (Boolean)\r\n\r\nOutpu" +
        "t parameters:\r\n - withChildren (Boolean)\r\n")]
    public class ParticleSystemPlayDo1 : LogicBlock {
        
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
            // For example, true starts the parent and all its child systems together, and false
            // starts only this one.
            instance.Play(((bool)(withChildrenIn.Value)));
            // The copied flag is written after Play, so it shows the value actually passed to the
            // call.
            withChildrenOut.Value = withChildrenIn.Value;
            result.Value = instance;
            this.ActivateTrigger();
        }
    }
}
