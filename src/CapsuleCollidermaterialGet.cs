/*
 * Reads the material property of a CapsuleCollider into materialOut. A missing, wrong-typed or
 * destroyed collider sets errorMessage to "CapsuleCollider is NULL" and fires "Error". Otherwise
 * the parameterless trigger fires.
 */
using System.Net.Sockets;


using UnityEngine;
using Obvobex.Elrivik.Core;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return material (PhysicMaterial) property of CapsuleCollider")]
    [VisualLogicBlock("material", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Get")]
    public class CapsuleCollidermaterialGet : LogicBlock
    {
        public Variable CapsuleColliderIn;
        public Variable materialOut;
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
    
        [EntryTriggerAttribute]
        public void In()
        {
            // expected is true, so the inner test passes whenever the else branch runs.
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
                    // material is declared on Collider and is separate from sharedMaterial. The
                    // PhysicMaterial reference is passed on with no null check of its own.
                    materialOut.Value = ((Collider)(capsuleCollider)).material;
                    this.ActivateTrigger();
                }
            }
        }
    }
}
