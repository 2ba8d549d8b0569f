/*
 * Asks a ParticleSystem whether it is still alive and branches on the answer. In casts the input,
 * stores IsAlive() in result, then activates the default trigger when it is true or FALSE
 * otherwise. TRUE and FALSE are the only outputs this block registers, and errorMessage is never
 * written.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    
    [VisualLogicBlockAttribute("IsAlive", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Do")]
    [VisualLogicBlockDescriptionAttribute("ParticleSystem.IsAlive()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n" +
        "\r\nOutput parameters:\r\n - result (Boolean)\r\n")]
    public class ParticleSystemIsAliveDo : LogicBlock {
        
        public Variable ParticleSystemIn;
        
        public Variable errorMessage;
        
        public Variable result;
        
        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("TRUE");
            this.RegisterOutputTrigger("FALSE");
        }

        [EntryTriggerAttribute()]
        public void In() {
            // This block uses a direct cast instead of the as-cast and null check of the action
            // blocks, so there is no Error route.
            ParticleSystem instance = (ParticleSystem)ParticleSystemIn.Value;
            result.Value = instance.IsAlive();
            // The branch reads back the value just stored in result, so result and the trigger
            // taken always agree.
            if (((bool)(result.Value))) {
                this.ActivateTrigger();
                return;
            }
            this.ActivateTrigger("FALSE");
        }
    }
}
