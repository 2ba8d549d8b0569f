/*
 * Wraps ParticleSystem.Clear() as a visual logic block. In reads the instance from
 * ParticleSystemIn, removes its particles, passes the same instance out through result and
 * activates the block's default output trigger. A missing or non-ParticleSystem input sets
 * errorMessage and fires Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    
    [VisualLogicBlockAttribute("Clear", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Do")]
    [VisualLogicBlockDescriptionAttribute("ParticleSystem.Clear()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n" +
        "\r\n")]
    public class ParticleSystemClearDo : LogicBlock {
        
        public Variable ParticleSystemIn;
        
        public Variable errorMessage;
        
        public Variable result;
        
        /// <summary>
        /// Registers the Exit and Error outputs. In calls Error by name, and success uses the
        /// parameterless ActivateTrigger.
        /// </summary>
        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute()]
        public void In() {
            // The as-cast gives null both for an empty input and for a value of another type, so
            // one check covers both cases.
            ParticleSystem instance = ParticleSystemIn.Value as ParticleSystem;
            if ((instance == null)) {
                errorMessage.Value = "ParticleSystem Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            instance.Clear();
            result.Value = instance;
            this.ActivateTrigger();
        }
    }
}
