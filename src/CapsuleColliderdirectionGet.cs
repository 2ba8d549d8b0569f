/*
 * Reads a CapsuleCollider's direction axis into directionOut. A missing, wrong-typed or destroyed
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
    [VisualLogicBlockDescription("Return direction (Int32) property of CapsuleCollider")]
    [VisualLogicBlock("direction", "UnityEngine/CapsuleCollider", ParentName = "CapsuleCollider Get")]
    public class CapsuleColliderdirectionGet : LogicBlock
    {
        public Variable CapsuleColliderIn;
        public Variable directionOut;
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
            // errorMessage is never cleared on success, so it keeps the last failure text.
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
                    // Unity uses 0, 1 and 2 for the local X, Y and Z axes. For example, a capsule
                    // standing upright reports 1, boxed as an int.
                    directionOut.Value = capsuleCollider.direction;
                    this.ActivateTrigger();
                }
            }
        }
    }
}
