/*
 * Collects every component of type tIn on the ParticleSystem's GameObject and its descendants, and
 * is marked obsolete. In checks the instance, calls GetComponentsInChildren with tIn cast to
 * System.Type, stores the returned Component array in result, copies the type to tOut and
 * activates the default trigger. A null or non-ParticleSystem instance sets errorMessage and fires
 * Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    
    [VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/ParticleSystem", ParentName="[Inherited] ParticleSystem Do")]
    [VisualLogicBlockDescriptionAttribute("ParticleSystem.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (Part" +
        "icleSystem)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
    [global::System.ObsoleteAttribute()]
    public class ParticleSystemGetComponentsInChildrenDo : LogicBlock {
        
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
            // This overload skips inactive children, and the includeInactive variant covers them.
            // When nothing matches, the array is empty.
            result.Value = instance.GetComponentsInChildren(((Type)(tIn.Value)));
            tOut.Value = tIn.Value;
            this.ActivateTrigger();
        }
    }
}
