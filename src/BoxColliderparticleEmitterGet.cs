/*
 * Reads the particleEmitter component reference of a BoxCollider into particleemitterOut, then
 * fires the next trigger. A null input, or a value of another type that the as-cast turns into
 * null, writes an error text and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{    
    [VisualLogicBlockAttribute("particleEmitter", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Get")]
    [VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of BoxCollider")]
    [Obsolete]
    public class BoxColliderparticleEmitterGet : LogicBlock
    {
        public Variable BoxColliderIn;
        public Variable particleemitterOut;
        public Variable errorMessage;

        public BoxColliderparticleEmitterGet(){}

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // expected is true, so the else-if is the non-null case and exactly one of the two
            // triggers fires.
            var expected = true;
            var boxCollider = BoxColliderIn.Value as UnityEngine.BoxCollider;            
            var hasBoxCollider = boxCollider != null;
            if(!hasBoxCollider)
            {
                errorMessage.Value = "BoxCollider is NULL";
                ActivateTrigger("Error");
            }
            else if(hasBoxCollider == expected)
            {            
                // The fetched reference is forwarded without inspection, so only a missing
                // collider counts as an error here.
                particleemitterOut.Value = boxCollider.particleEmitter;
                ActivateTrigger();
            }
        }
    }
}
