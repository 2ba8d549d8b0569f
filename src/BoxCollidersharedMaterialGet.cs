/*
 * Reads a BoxCollider's sharedMaterial into sharedmaterialOut and takes the success trigger. When
 * BoxColliderIn is not a live BoxCollider, it writes a fixed error message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

    [VisualLogicBlock (
    "sharedMaterial",
    "UnityEngine/BoxCollider",
    ParentName = "[Inherited] BoxCollider Get"
    )]
    [VisualLogicBlockDescription (
    "Return sharedMaterial (PhysicMaterial) property of BoxCollider"
    )]
    public class BoxCollidersharedMaterialGet : LogicBlock
    {
        public Variable BoxColliderIn;
        
        public Variable sharedmaterialOut;
        public Variable errorMessage;

        public BoxCollidersharedMaterialGet ()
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
                // Unlike material, reading sharedMaterial creates no per-collider copy. The
                // returned PhysicMaterial may be null, or may be used by other colliders too, so
                // editing it affects all of them.
                sharedmaterialOut.Value = (PhysicMaterial)boxCollider.sharedMaterial;
                ActivateTrigger (); 
            } 
        } 
    } 
}
