/*
 * Writes the bool from isTriggerIn to a CapsuleCollider's isTrigger flag and forwards the same
 * collider through CapsuleColliderOut. A missing, wrong-typed or destroyed collider sets
 * errorMessage and fires "Error" without reading isTriggerIn. Success fires the parameterless
 * trigger.
 */
using System;

using System.Net.Sockets;


using UnityEngine;
using Obvobex.Elrivik.Core;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets isTrigger (Boolean) property of CapsuleCollider")]
    [VisualLogicBlock("isTrigger", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Set")]
    public class CapsuleColliderisTriggerSet : LogicBlock
    {
        public Variable CapsuleColliderIn;
        public Variable isTriggerIn;
        public Variable CapsuleColliderOut;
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
            CapsuleCollider capsuleCollider = CapsuleColliderIn.Value as CapsuleCollider;
            bool hasCapsuleCollider = (capsuleCollider != null);
            // The collider is checked first, so isTriggerIn is unboxed only when there is a
            // collider to change.
            if ((hasCapsuleCollider == false))
            {
                errorMessage.Value = "CapsuleCollider is NULL";
                this.ActivateTrigger("Error");
            }
            else
            {
                // The next statement unboxes isTriggerIn to bool through the Collider upcast. Null
                // throws NullReferenceException and another type throws InvalidCastException,
                // leaving the collider unchanged and firing no trigger.
                if ((hasCapsuleCollider == expected))
                {
                    ((Collider)(capsuleCollider)).isTrigger = ((bool)(isTriggerIn.Value));
                    CapsuleColliderOut.Value = capsuleCollider;
                    this.ActivateTrigger();
                }
            }
        }
    }
}
