/*
 * Pauses a ParticleSystem from a visual logic graph. In reads the instance with an as-cast, calls
 * Pause and returns the same instance in result before activating the default trigger. A null or
 * non-ParticleSystem input sets errorMessage to a fixed message and fires Error instead, and
 * result stays unchanged.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    
    [VisualLogicBlockAttribute("Pause", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Do")]
    [VisualLogicBlockDescriptionAttribute("ParticleSystem.Pause()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n\r\n")]
    public class ParticleSystemPauseDo : LogicBlock {
        
        public Variable ParticleSystemIn;
        
        public Variable errorMessage;
        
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
            instance.Pause();
            // Returning the instance lets the next block in a chain act on the same system without
            // its own input wire.
            result.Value = instance;
            this.ActivateTrigger();
        }
    }
}
