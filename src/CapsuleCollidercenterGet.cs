/*
 * Reads a CapsuleCollider's center into centerOut. A missing, wrong-typed or destroyed collider
 * sets errorMessage and fires "Error". Otherwise the parameterless trigger fires.
 */
using System.Net.Sockets;


using UnityEngine;
using Obvobex.Elrivik.Core;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return center (Vector3) property of CapsuleCollider")]
    [VisualLogicBlock("center", "UnityEngine/CapsuleCollider", ParentName = "CapsuleCollider Get")]
    public class CapsuleCollidercenterGet : LogicBlock
    {
        public Variable CapsuleColliderIn;
        public Variable centerOut;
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
            // errorMessage is written only on this path, so after a success it still holds any
            // earlier message.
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
                    // Vector3 is a struct, so centerOut holds a boxed copy of the local-space
                    // center. Changing that copy later does not move the collider.
                    centerOut.Value = capsuleCollider.center;
                    this.ActivateTrigger();
                }
            }
        }
    }
}
