/*
 * Sets a CapsuleCollider's direction axis from directionIn and forwards the same collider through
 * CapsuleColliderOut for chaining. A missing, wrong-typed or destroyed collider sets errorMessage
 * and fires "Error" before directionIn is read. Success fires the parameterless trigger.
 */
using System;

using System.Net.Sockets;


using UnityEngine;
using Obvobex.Elrivik.Core;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets direction (Int32) property of CapsuleCollider")]
    [VisualLogicBlock("direction", "UnityEngine/CapsuleCollider", ParentName = "CapsuleCollider Set")]
    public class CapsuleColliderdirectionSet : LogicBlock
    {
        public Variable CapsuleColliderIn;
        public Variable directionIn;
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
            if ((hasCapsuleCollider == false))
            {
                errorMessage.Value = "CapsuleCollider is NULL";
                this.ActivateTrigger("Error");
            }
            else
            {
                if ((hasCapsuleCollider == expected))
                {
                    // directionIn must hold a boxed int exactly, so a boxed long such as 1L throws
                    // InvalidCastException. No range check is done here: 0, 1 and 2 pick X, Y and
                    // Z, and other values go to Unity unchanged.
                    capsuleCollider.direction = ((int)(directionIn.Value));
                    CapsuleColliderOut.Value = capsuleCollider;
                    this.ActivateTrigger();
                }
            }
        }
    }
}
