/*
 * Collects all components of type tIn on the ParticleSystem's GameObject and its descendants, and
 * includeInactive chooses whether inactive GameObjects are searched. The block is marked obsolete.
 * In checks the instance, casts tIn to System.Type and includeInactiveIn to bool, stores the
 * returned Component array in result, copies both inputs and activates the default trigger. A null
 * or non-ParticleSystem instance sets errorMessage and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    
    [VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/ParticleSystem", ParentName="[Inherited] ParticleSystem Do")]
    [VisualLogicBlockDescriptionAttribute("ParticleSystem.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (Part" +
        "icleSystem)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r" +
        "\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
    [global::System.ObsoleteAttribute()]
    public class ParticleSystemGetComponentsInChildrenDo1 : LogicBlock {
        
        public Variable ParticleSystemIn;
        
        public Variable errorMessage;
        
        public Variable tIn;
        
        public Variable tOut;
        
        public Variable includeInactiveIn;
        
        public Variable includeInactiveOut;
        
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
            // For example, with includeInactive false a disabled child that holds the component is
            // left out of the array. With true, it is included.
            result.Value = instance.GetComponentsInChildren(((Type)(tIn.Value)), ((bool)(includeInactiveIn.Value)));
            tOut.Value = tIn.Value;
            // Both copies are written only after the lookup, so a failing cast leaves tOut and
            // includeInactiveOut at their earlier values.
            includeInactiveOut.Value = includeInactiveIn.Value;
            this.ActivateTrigger();
        }
    }
}
