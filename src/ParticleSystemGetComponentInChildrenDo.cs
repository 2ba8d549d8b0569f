/*
 * Finds a component of type tIn on the ParticleSystem's GameObject or its descendants, and is
 * marked obsolete. In checks the instance, calls GetComponentInChildren with tIn cast to
 * System.Type, stores the single match in result, copies the type to tOut and activates the
 * default trigger. A null or non-ParticleSystem instance sets errorMessage and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    
    [VisualLogicBlockAttribute("GetComponentInChildren", "UnityEngine/ParticleSystem", ParentName="[Inherited] ParticleSystem Do")]
    [VisualLogicBlockDescriptionAttribute("ParticleSystem.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r" +
        "\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
    [global::System.ObsoleteAttribute()]
    public class ParticleSystemGetComponentInChildrenDo : LogicBlock {
        
        public Variable ParticleSystemIn;
        
        public Variable errorMessage;
        
        public Variable tIn;
        
        public Variable tOut;
        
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
            // Only the first match is returned. With no match, result becomes null and the block
            // still leaves through the default trigger.
            result.Value = instance.GetComponentInChildren(((Type)(tIn.Value)));
            tOut.Value = tIn.Value;
            this.ActivateTrigger();
        }
    }
}
