/*
 * Reads the sharedMaterial property of a CapsuleCollider into sharedmaterialOut. A missing,
 * wrong-typed or destroyed collider sets errorMessage to "CapsuleCollider is NULL" and fires
 * "Error". Otherwise the parameterless trigger fires.
 */
using System.Net.Sockets;


using UnityEngine;
using Obvobex.Elrivik.Core;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return sharedMaterial (PhysicMaterial) property of CapsuleCollider")]
    [VisualLogicBlock("sharedMaterial", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Get")]
    public class CapsuleCollidersharedMaterialGet : LogicBlock
    {
        public Variable CapsuleColliderIn;
        public Variable sharedmaterialOut;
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
            // errorMessage is set only on this path, so after a success it keeps any earlier text.
            if ((hasCapsuleCollider == false))
            {
                errorMessage.Value = "CapsuleCollider is NULL";
                this.ActivateTrigger("Error");
            }
            else
            {
                if ((hasCapsuleCollider == expected))
                {
                    // sharedMaterial is declared on Collider, reached through an upcast that
                    // cannot fail. Its PhysicMaterial reference is passed on without a null check.
                    sharedmaterialOut.Value = ((Collider)(capsuleCollider)).sharedMaterial;
                    this.ActivateTrigger();
                }
            }
        }
    }
}
