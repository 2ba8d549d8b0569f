/*
 * Reads the Rigidbody a BoxCollider is attached to and writes it to attachedrigidbodyOut. If
 * BoxColliderIn is null or is not a BoxCollider, the as cast yields null, so errorMessage gets a
 * fixed text and the Error trigger fires instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

    [VisualLogicBlock (
    "attachedRigidbody",
    "UnityEngine/BoxCollider",
    ParentName = "[Inherited] BoxCollider Get"
    )]
    [VisualLogicBlockDescription (
    "Return attachedRigidbody (Rigidbody) property of BoxCollider"
    )]
    public class BoxColliderattachedRigidbodyGet : LogicBlock
    {
        public Variable BoxColliderIn;
        
        public Variable attachedrigidbodyOut;
        public Variable errorMessage;

        public BoxColliderattachedRigidbodyGet ()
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
                // attachedRigidbody is null when no Rigidbody is attached, and that still takes
                // the success trigger here.
                attachedrigidbodyOut.Value = (Rigidbody)boxCollider.attachedRigidbody;
                ActivateTrigger (); 
            } 
        } 
    } 
}
