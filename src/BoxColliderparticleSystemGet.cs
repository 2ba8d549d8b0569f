/*
 * Reads the particleSystem component reference of a BoxCollider into particlesystemOut and fires
 * the next trigger. When the input is null or not a BoxCollider, an error text goes to
 * errorMessage and Error fires, and the output keeps its previous value.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{    
    [VisualLogicBlockAttribute("particleSystem", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Get")]
    [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of BoxCollider")]
    public class BoxColliderparticleSystemGet : LogicBlock
    {
        public Variable BoxColliderIn;
        public Variable particlesystemOut;
        public Variable errorMessage;

        public BoxColliderparticleSystemGet(){}

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Because expected is true, the second test repeats the null check, and the two
            // branches cover every call.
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
                // A null particle system is written as it is and still leaves through the normal
                // exit.
                particlesystemOut.Value = boxCollider.particleSystem;
                ActivateTrigger();
            }
        }
    }
}
