/*
 * Looks up a component of a given Type on the same GameObject as a ParticleSystem, and is marked
 * obsolete. In checks the instance, calls GetComponent with typeIn cast to System.Type, stores the
 * found component in result, copies the type to typeOut and activates the default trigger. A null
 * or non-ParticleSystem instance sets errorMessage and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    
    [VisualLogicBlockAttribute("GetComponent", "UnityEngine/ParticleSystem", ParentName="[Inherited] ParticleSystem Do")]
    [VisualLogicBlockDescriptionAttribute("ParticleSystem.GetComponent()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r" +
        "\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
    [global::System.ObsoleteAttribute()]
    public class ParticleSystemGetComponentDo : LogicBlock {
        
        public Variable ParticleSystemIn;
        
        public Variable errorMessage;
        
        public Variable typeIn;
        
        public Variable typeOut;
        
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
            // Unlike the Play or Clear blocks, result holds the found component, not the instance.
            // When Unity finds no such component, result is null and the default trigger still
            // fires.
            result.Value = instance.GetComponent(((Type)(typeIn.Value)));
            typeOut.Value = typeIn.Value;
            this.ActivateTrigger();
        }
    }
}
