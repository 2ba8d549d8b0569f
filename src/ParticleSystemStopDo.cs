/*
 * Stops a ParticleSystem. In reads the instance with an as-cast, calls Stop and returns the same
 * instance in result, then activates the default trigger. A null or non-ParticleSystem input sets
 * errorMessage and fires Error instead, and Stop is not called.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    
    [VisualLogicBlockAttribute("Stop", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Do")]
    [VisualLogicBlockDescriptionAttribute("ParticleSystem.Stop()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n\r\n")]
    public class ParticleSystemStopDo : LogicBlock {
        
        public Variable ParticleSystemIn;
        
        public Variable errorMessage;
        
        public Variable result;
        
        /// <summary>
        /// Registers Exit and Error. In fires Error by name and uses the parameterless
        /// ActivateTrigger for success.
        /// </summary>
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
            instance.Stop();
            result.Value = instance;
            this.ActivateTrigger();
        }
    }
}
