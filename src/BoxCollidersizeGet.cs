/*
 * Reads a BoxCollider's size, a Vector3 measured in the collider's local space, into sizeOut and
 * takes the success trigger. Without a live BoxCollider input, it writes "BoxCollider is NULL" to
 * errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

    [VisualLogicBlock (
    "size",
    "UnityEngine/BoxCollider",
    ParentName = "BoxCollider Get"
    )]
    [VisualLogicBlockDescription (
    "Return size (Vector3) property of BoxCollider"
    )]
    public class BoxCollidersizeGet : LogicBlock
    {
        public Variable BoxColliderIn;
        
        public Variable sizeOut;
        public Variable errorMessage;

        public BoxCollidersizeGet ()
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
                // The value is boxed as a copy, so sizeOut keeps this snapshot even if the
                // collider is resized later.
                sizeOut.Value = (Vector3)boxCollider.size;
                ActivateTrigger (); 
            } 
        } 
    } 
}
