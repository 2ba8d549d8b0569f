/*
 * Outputs the center of a BoxCollider, a Vector3 in the collider's local space, through centerOut.
 * When the input is not a live BoxCollider, it writes an error message and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

    [VisualLogicBlock (
    "center",
    "UnityEngine/BoxCollider",
    ParentName = "BoxCollider Get"
    )]
    [VisualLogicBlockDescription (
    "Return center (Vector3) property of BoxCollider"
    )]
    public class BoxCollidercenterGet : LogicBlock
    {
        public Variable BoxColliderIn;
        
        public Variable centerOut;
        public Variable errorMessage;

        public BoxCollidercenterGet ()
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
                // Vector3 is a struct, so centerOut receives a boxed copy, and later changes to
                // the collider do not update it.
                centerOut.Value = (Vector3)boxCollider.center;
                ActivateTrigger (); 
            } 
        } 
    } 
}
