/*
 * Writes the bool from enabledIn to a CapsuleCollider's enabled flag and forwards the same
 * collider through CapsuleColliderOut. A missing, wrong-typed or destroyed collider sets
 * errorMessage and fires "Error" without reading enabledIn. Success fires the parameterless
 * trigger.
 */
using System;

using System.Net.Sockets;


using UnityEngine;
using Obvobex.Elrivik.Core;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets enabled (Boolean) property of CapsuleCollider")]
    [VisualLogicBlock("enabled", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Set")]
    public class CapsuleColliderenabledSet : LogicBlock
    {
        public Variable CapsuleColliderIn;
        public Variable enabledIn;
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
            // Checking the collider first means enabledIn is never unboxed when there is nothing
            // to apply it to.
            if ((hasCapsuleCollider == false))
            {
                errorMessage.Value = "CapsuleCollider is NULL";
                this.ActivateTrigger("Error");
            }
            else
            {
                // The next statement unboxes enabledIn to bool through the Collider upcast. A null
                // input throws NullReferenceException and a non-bool throws InvalidCastException,
                // so the collider stays unchanged and no trigger fires.
                if ((hasCapsuleCollider == expected))
                {
                    ((Collider)(capsuleCollider)).enabled = ((bool)(enabledIn.Value));
                    CapsuleColliderOut.Value = capsuleCollider;
                    this.ActivateTrigger();
                }
            }
        }
    }
}
