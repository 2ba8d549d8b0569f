/*
 * Clears a ParticleSystem, and the withChildren flag decides whether child particle systems are
 * cleared too. In checks the instance, calls Clear with the flag, copies the flag to
 * withChildrenOut, puts the instance in result and activates the default trigger. A null or
 * wrongly typed instance sets errorMessage and fires Error, and every output stays as it was.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    
    [VisualLogicBlockAttribute("Clear", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Do")]
    [VisualLogicBlockDescriptionAttribute("ParticleSystem.Clear()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n " +
        "- withChildren (Boolean)\r\n\r\nOutput parameters:\r\n - withChildren (Boolean)\r\n")]
    public class ParticleSystemClearDo1 : LogicBlock {
        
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
            // The explicit bool cast is the only conversion withChildrenIn gets, so it must hold a
            // boolean.
            instance.Clear(((bool)(withChildrenIn.Value)));
            // Passing the flag through lets later blocks read the value actually used without
            // wiring the original input again.
            withChildrenOut.Value = withChildrenIn.Value;
            result.Value = instance;
            this.ActivateTrigger();
        }
    }
}
