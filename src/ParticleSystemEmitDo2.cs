/*
 * Emits a single particle described by a ParticleSystem.Particle value. In checks the instance,
 * casts particleIn to the Particle struct, passes it to Emit, copies the input to particleOut and
 * returns the instance in result, then activates the default trigger. A null or wrongly typed
 * instance sets errorMessage and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    
    [VisualLogicBlockAttribute("Emit", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Do")]
    [VisualLogicBlockDescriptionAttribute("ParticleSystem.Emit()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r" +
        "\n - particle (Particle)\r\n\r\nOutput parameters:\r\n - particle (Particle)\r\n")]
    public class ParticleSystemEmitDo2 : LogicBlock {
        
        public Variable ParticleSystemIn;
        
        public Variable errorMessage;
        
        public Variable particleIn;
        
        public Variable particleOut;
        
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
            // The particle's own fields, such as position and lifetime, decide what is emitted.
            // This block adds no values of its own.
            instance.Emit(((ParticleSystem.Particle)(particleIn.Value)));
            particleOut.Value = particleIn.Value;
            result.Value = instance;
            this.ActivateTrigger();
        }
    }
}
