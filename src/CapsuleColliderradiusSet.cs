/*
 * Assigns the float from radiusIn to a CapsuleCollider's radius and forwards the same collider
 * through CapsuleColliderOut. A missing, wrong-typed or destroyed collider sets errorMessage and
 * fires "Error" before radiusIn is read. Success fires the parameterless trigger.
 */
using System;

using System.Net.Sockets;


using UnityEngine;
using Obvobex.Elrivik.Core;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets radius (Single) property of CapsuleCollider")]
    [VisualLogicBlock("radius", "UnityEngine/CapsuleCollider", ParentName = "CapsuleCollider Set")]
    public class CapsuleColliderradiusSet : LogicBlock
    {
        public Variable CapsuleColliderIn;
        public Variable radiusIn;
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
                    // radiusIn must hold a boxed float exactly. A boxed double 0.5 or int 1 throws
                    // InvalidCastException. No clamping is done, so the value goes straight to
                    // Unity.
                    capsuleCollider.radius = ((float)(radiusIn.Value));
                    CapsuleColliderOut.Value = capsuleCollider;
                    this.ActivateTrigger();
                }
            }
        }
    }
}
