/*
 * Reads the attachedRigidbody of a CapsuleCollider into attachedrigidbodyOut. A missing,
 * wrong-typed or destroyed collider sets errorMessage to "CapsuleCollider is NULL" and fires
 * "Error". Otherwise the parameterless trigger fires.
 */
using System.Net.Sockets;


using UnityEngine;
using Obvobex.Elrivik.Core;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return attachedRigidbody (Rigidbody) property of CapsuleCollider")]
    [VisualLogicBlock("attachedRigidbody", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Get")]
    public class CapsuleColliderattachedRigidbodyGet : LogicBlock
    {
        public Variable CapsuleColliderIn;
        public Variable attachedrigidbodyOut;
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
    
        [EntryTriggerAttribute]
        public void In()
        {
            bool expected = true;
            // `as` returns null for a value that is not a CapsuleCollider, so a wrong type is
            // reported with the same NULL message.
            CapsuleCollider capsuleCollider = CapsuleColliderIn.Value as CapsuleCollider;
            bool hasCapsuleCollider = (capsuleCollider != null);
            if ((hasCapsuleCollider == false))
            {
                errorMessage.Value = "CapsuleCollider is NULL";
                this.ActivateTrigger("Error");
            }
            else
            {
                if ((hasCapsuleCollider == expected))
                {
                    // The cast to Collider is an upcast that cannot fail, since the property is
                    // declared on Collider. A collider with no Rigidbody yields null, which passes
                    // on as a normal result and does not count as an error.
                    attachedrigidbodyOut.Value = ((Collider)(capsuleCollider)).attachedRigidbody;
                    this.ActivateTrigger();
                }
            }
        }
    }
}
