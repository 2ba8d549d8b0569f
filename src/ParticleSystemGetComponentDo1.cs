/*
 * Does the same lookup as the Type-based block but names the component type by string, and is also
 * marked obsolete. In checks the instance, passes typeIn cast to string to GetComponent, stores
 * the component in result, copies the name to typeOut and activates the default trigger. A null or
 * non-ParticleSystem instance sets errorMessage and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    
    [VisualLogicBlockAttribute("GetComponent", "UnityEngine/ParticleSystem", ParentName="[Inherited] ParticleSystem Do")]
    [VisualLogicBlockDescriptionAttribute("ParticleSystem.GetComponent()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r" +
        "\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
    [global::System.ObsoleteAttribute()]
    public class ParticleSystemGetComponentDo1 : LogicBlock {
        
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
            // A name that matches no component on the GameObject leaves result null, and that case
            // still goes to the default trigger, not Error.
            result.Value = instance.GetComponent(((string)(typeIn.Value)));
            typeOut.Value = typeIn.Value;
            this.ActivateTrigger();
        }
    }
}
