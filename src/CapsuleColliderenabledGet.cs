/*
 * Reads the enabled flag of a CapsuleCollider into enabledOut. A missing, wrong-typed or destroyed
 * collider sets errorMessage to "CapsuleCollider is NULL" and fires "Error". Otherwise the
 * parameterless trigger fires.
 */
using System;

using System.Net.Sockets;


using UnityEngine;
using Obvobex.Elrivik.Core;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return enabled (Boolean) property of CapsuleCollider")]
    [VisualLogicBlock("enabled", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Get")]
    public class CapsuleColliderenabledGet : LogicBlock
    {
        public Variable CapsuleColliderIn;
        public Variable enabledOut;
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
    
        [EntryTriggerAttribute]
        public void In()
        {
            // expected is always true, so the inner test in the else branch always passes.
            bool expected = true;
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
                    // The upcast to Collider cannot fail, because CapsuleCollider derives from
                    // Collider, which declares enabled. The bool is boxed into enabledOut.
                    enabledOut.Value = ((Collider)(capsuleCollider)).enabled;
                    this.ActivateTrigger();
                }
            }
        }
    }
}
