/*
 * Resizes a BoxCollider with the local-space Vector3 in sizeIn and forwards the collider through
 * BoxColliderOut. A null or non-BoxCollider input changes nothing except errorMessage, and it
 * fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

    [VisualLogicBlock (
    "size",
    "UnityEngine/BoxCollider",
    ParentName = "BoxCollider Set"
    )]
    [VisualLogicBlockDescription (
    "Sets size (Vector3) property of BoxCollider"
    )]
    public class BoxCollidersizeSet : LogicBlock
    {
        public Variable BoxColliderIn;
        public Variable sizeIn;
        
        public Variable BoxColliderOut;
        public Variable errorMessage;

        public BoxCollidersizeSet ()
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
                // sizeIn must hold a Vector3; a null or other type makes the unboxing cast throw
                // here, which leaves the size and BoxColliderOut unchanged.
                boxCollider.size = (Vector3)sizeIn.Value;
                BoxColliderOut.Value = boxCollider;
                ActivateTrigger (); 
            } 
        } 
    } 
}
