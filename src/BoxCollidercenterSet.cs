/*
 * Sets a BoxCollider's local-space center from centerIn and hands the same collider on through
 * BoxColliderOut. A missing or wrongly typed collider skips the assignment, records an error
 * message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

    [VisualLogicBlock (
    "center",
    "UnityEngine/BoxCollider",
    ParentName = "BoxCollider Set"
    )]
    [VisualLogicBlockDescription (
    "Sets center (Vector3) property of BoxCollider"
    )]
    public class BoxCollidercenterSet : LogicBlock
    {
        public Variable BoxColliderIn;
        public Variable centerIn;
        
        public Variable BoxColliderOut;
        public Variable errorMessage;

        public BoxCollidercenterSet ()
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
                // centerIn must hold a Vector3 here; a null or other type makes the unboxing cast
                // throw before BoxColliderOut is written.
                boxCollider.center = (Vector3)centerIn.Value;
                BoxColliderOut.Value = boxCollider;
                ActivateTrigger (); 
            } 
        } 
    } 
}
