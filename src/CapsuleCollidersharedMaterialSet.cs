/*
 * Assigns the PhysicMaterial from sharedMaterialIn to a CapsuleCollider's sharedMaterial property,
 * not its material property, and forwards the same collider through CapsuleColliderOut. A missing,
 * wrong-typed or destroyed collider sets errorMessage and fires "Error" before the input is read.
 * Success fires the parameterless trigger.
 */
using System.Net.Sockets;


using UnityEngine;
using Obvobex.Elrivik.Core;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets sharedMaterial (PhysicMaterial) property of CapsuleCollider")]
    [VisualLogicBlock("sharedMaterial", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Set")]
    public class CapsuleCollidersharedMaterialSet : LogicBlock
    {
        public Variable CapsuleColliderIn;
        public Variable sharedMaterialIn;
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
            // Checking the collider first means sharedMaterialIn is never cast when there is
            // nothing to assign it to.
            if ((hasCapsuleCollider == false))
            {
                errorMessage.Value = "CapsuleCollider is NULL";
                this.ActivateTrigger("Error");
            }
            else
            {
                // The next statement casts sharedMaterialIn to PhysicMaterial. Null passes the
                // cast and is assigned as is, while another type throws InvalidCastException,
                // leaving the collider unchanged and firing no trigger.
                if ((hasCapsuleCollider == expected))
                {
                    ((Collider)(capsuleCollider)).sharedMaterial = ((PhysicMaterial)(sharedMaterialIn.Value));
                    CapsuleColliderOut.Value = capsuleCollider;
                    this.ActivateTrigger();
                }
            }
        }
    }
}
