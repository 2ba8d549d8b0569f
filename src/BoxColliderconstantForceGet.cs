/*
 * Reads the constantForce component reference from a BoxCollider into constantforceOut, then fires
 * the next trigger. When no BoxCollider arrives, either because the variable is empty or because
 * it holds another type, an error text goes to errorMessage and Error fires.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{    
    [VisualLogicBlockAttribute("constantForce", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Get")]
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of BoxCollider")]
    [Obsolete]
    public class BoxColliderconstantForceGet : LogicBlock
    {
        public Variable BoxColliderIn;
        public Variable constantforceOut;
        public Variable errorMessage;

        public BoxColliderconstantForceGet(){}

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var expected = true;
            // The as-cast yields null rather than throwing when the value has the wrong type.
            var boxCollider = BoxColliderIn.Value as UnityEngine.BoxCollider;            
            var hasBoxCollider = boxCollider != null;
            if(!hasBoxCollider)
            {
                errorMessage.Value = "BoxCollider is NULL";
                ActivateTrigger("Error");
            }
            else if(hasBoxCollider == expected)
            {            
                // A null result is written as it is; only the collider input decides between Exit
                // and Error.
                constantforceOut.Value = boxCollider.constantForce;
                ActivateTrigger();
            }
        }
    }
}
