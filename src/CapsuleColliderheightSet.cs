/*
 * Assigns the float from heightIn to a CapsuleCollider's height and forwards the same collider
 * through CapsuleColliderOut. A missing, wrong-typed or destroyed collider sets errorMessage and
 * fires "Error" before heightIn is read. Success fires the parameterless trigger.
 */
using System;

using System.Net.Sockets;


using UnityEngine;
using Obvobex.Elrivik.Core;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets height (Single) property of CapsuleCollider")]
    [VisualLogicBlock("height", "UnityEngine/CapsuleCollider", ParentName = "CapsuleCollider Set")]
    public class CapsuleColliderheightSet : LogicBlock
    {
        public Variable CapsuleColliderIn;
        public Variable heightIn;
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
                    // heightIn must hold a boxed float, because unboxing needs the exact type. A
                    // boxed double 2.0 or int 2 throws InvalidCastException. No clamping is done,
                    // so the value goes straight to Unity.
                    capsuleCollider.height = ((float)(heightIn.Value));
                    CapsuleColliderOut.Value = capsuleCollider;
                    this.ActivateTrigger();
                }
            }
        }
    }
}
