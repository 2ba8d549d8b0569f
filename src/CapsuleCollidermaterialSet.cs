/*
 * Assigns the PhysicMaterial from materialIn to a CapsuleCollider's material property and forwards
 * the same collider through CapsuleColliderOut. A missing, wrong-typed or destroyed collider sets
 * errorMessage and fires "Error" before materialIn is read. Success fires the parameterless
 * trigger.
 */
using System.Net.Sockets;


using UnityEngine;
using Obvobex.Elrivik.Core;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets material (PhysicMaterial) property of CapsuleCollider")]
    [VisualLogicBlock("material", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Set")]
    public class CapsuleCollidermaterialSet : LogicBlock
    {
        public Variable CapsuleColliderIn;
        public Variable materialIn;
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
            // Testing the collider first keeps the cast of materialIn from running when there is
            // no target.
            if ((hasCapsuleCollider == false))
            {
                errorMessage.Value = "CapsuleCollider is NULL";
                this.ActivateTrigger("Error");
            }
            else
            {
                // The next statement casts materialIn to PhysicMaterial. A null reference passes
                // the cast and is assigned as is, while another type throws InvalidCastException
                // before the collider changes.
                if ((hasCapsuleCollider == expected))
                {
                    ((Collider)(capsuleCollider)).material = ((PhysicMaterial)(materialIn.Value));
                    CapsuleColliderOut.Value = capsuleCollider;
                    this.ActivateTrigger();
                }
            }
        }
    }
}
