/*
 * Assigns the PhysicMaterial from sharedMaterialIn as a BoxCollider's shared material and forwards
 * the collider through BoxColliderOut. A missing or wrongly typed collider leaves the material
 * unchanged, writes errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

    [VisualLogicBlock (
    "sharedMaterial",
    "UnityEngine/BoxCollider",
    ParentName = "[Inherited] BoxCollider Set"
    )]
    [VisualLogicBlockDescription (
    "Sets sharedMaterial (PhysicMaterial) property of BoxCollider"
    )]
    public class BoxCollidersharedMaterialSet : LogicBlock
    {
        public Variable BoxColliderIn;
        public Variable sharedMaterialIn;
        
        public Variable BoxColliderOut;
        public Variable errorMessage;

        public BoxCollidersharedMaterialSet ()
        {
        }

        public override void OnInitializeDefaultData ()
        {
            this.RegisterOutputTrigger ("Exit");
            this.RegisterOutputTrigger ("Error");
        }

        [EntryTrigger]
        public void In()
        {
            BoxCollider boxCollider = BoxColliderIn.Value as BoxCollider;
            if (boxCollider == null) {
                errorMessage.Value = (object)"BoxCollider is NULL";
                ActivateTrigger ("Error");
            } else {
                // This is a reference cast, so null passes through and clears the shared material,
                // while a non-PhysicMaterial value throws before BoxColliderOut is written. The
                // asset is referenced rather than copied, so later edits to it reach every
                // collider that uses it.
                boxCollider.sharedMaterial = (PhysicMaterial)sharedMaterialIn.Value;
                BoxColliderOut.Value = boxCollider;
                ActivateTrigger (); 
            } 
        } 
    } 
}
