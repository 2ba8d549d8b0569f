/*
 * Assigns the Vector3 from centerIn to a CapsuleCollider's center and passes the same collider on
 * through CapsuleColliderOut, so a later block can keep working on it. A missing, wrong-typed or
 * destroyed collider sets errorMessage and fires "Error" without reading centerIn.
 */
using System.Net.Sockets;


using UnityEngine;
using Obvobex.Elrivik.Core;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets center (Vector3) property of CapsuleCollider")]
    [VisualLogicBlock("center", "UnityEngine/CapsuleCollider", ParentName = "CapsuleCollider Set")]
    public class CapsuleCollidercenterSet : LogicBlock
    {
        public Variable CapsuleColliderIn;
        public Variable centerIn;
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
            // centerIn is read only when this test fails, so a bad center never masks the
            // missing-collider error.
            if ((hasCapsuleCollider == false))
            {
                errorMessage.Value = "CapsuleCollider is NULL";
                this.ActivateTrigger("Error");
            }
            else
            {
                if ((hasCapsuleCollider == expected))
                {
                    // centerIn must hold a boxed Vector3. Null throws NullReferenceException and
                    // any other type throws InvalidCastException, before the collider changes or
                    // any output is written.
                    capsuleCollider.center = ((Vector3)(centerIn.Value));
                    CapsuleColliderOut.Value = capsuleCollider;
                    this.ActivateTrigger();
                }
            }
        }
    }
}
