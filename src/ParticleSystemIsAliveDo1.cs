/*
 * Checks whether a ParticleSystem is alive, with withChildren deciding whether child particle
 * systems count toward the answer, and branches on the result. In casts the instance, stores
 * IsAlive(withChildren) in result and copies the flag to withChildrenOut. It then activates the
 * default trigger when result is true or FALSE when it is false. Only TRUE and FALSE are
 * registered, and errorMessage is never written.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    
    [VisualLogicBlockAttribute("IsAlive", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Do")]
    [VisualLogicBlockDescriptionAttribute("ParticleSystem.IsAlive()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n" +
        " - withChildren (Boolean)\r\n\r\nOutput parameters:\r\n - withChildren (Boolean)\r\n - result (Bool" +
        "ean)\r\n")]
    public class ParticleSystemIsAliveDo1 : LogicBlock {
        
        public Variable ParticleSystemIn;
        
        public Variable errorMessage;
        
        public Variable withChildrenIn;
        
        public Variable withChildrenOut;
        
        public Variable result;
        
        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("TRUE");
            this.RegisterOutputTrigger("FALSE");
        }

        [EntryTriggerAttribute()]
        public void In() {
            // As in the other IsAlive block, a direct cast takes the place of the null check used
            // by the action blocks, so no Error path is taken.
            ParticleSystem instance = (ParticleSystem)ParticleSystemIn.Value;
            result.Value = instance.IsAlive(((bool)(withChildrenIn.Value)));
            withChildrenOut.Value = withChildrenIn.Value;
            // The flag is copied before branching, so it is set whichever trigger fires.
            if (((bool)(result.Value))) {
                this.ActivateTrigger();
                return;
            }
            this.ActivateTrigger("FALSE");
        }
    }
}
