/*
 * Starts playback of a ParticleSystem. In reads the instance with an as-cast, calls Play and hands
 * the same instance to result, then activates the default trigger. A null or non-ParticleSystem
 * input sets errorMessage and fires Error instead, so Play is never reached with a missing
 * instance.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    
    [VisualLogicBlockAttribute("Play", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Do")]
    [VisualLogicBlockDescriptionAttribute("ParticleSystem.Play()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n\r\n")]
    public class ParticleSystemPlayDo : LogicBlock {
        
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
            instance.Play();
            // result is written only on success, so after an Error it still holds whatever it held
            // before.
            result.Value = instance;
            this.ActivateTrigger();
        }
    }
}
