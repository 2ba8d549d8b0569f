/*
 * Reads a CapsuleCollider's isTrigger flag into istriggerOut. A missing, wrong-typed or destroyed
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
    [VisualLogicBlockDescription("Return isTrigger (Boolean) property of CapsuleCollider")]
    [VisualLogicBlock("isTrigger", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Get")]
    public class CapsuleColliderisTriggerGet : LogicBlock
    {
        public Variable CapsuleColliderIn;
        public Variable istriggerOut;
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
            // errorMessage is written only here and is not reset on success.
            if ((hasCapsuleCollider == false))
            {
                errorMessage.Value = "CapsuleCollider is NULL";
                this.ActivateTrigger("Error");
            }
            else
            {
                if ((hasCapsuleCollider == expected))
                {
                    // isTrigger is declared on Collider, so the upcast, which cannot fail, reaches
                    // it. The bool is boxed into istriggerOut.
                    istriggerOut.Value = ((Collider)(capsuleCollider)).isTrigger;
                    this.ActivateTrigger();
                }
            }
        }
    }
}
