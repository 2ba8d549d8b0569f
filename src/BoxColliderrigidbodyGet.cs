/*
 * Reads the rigidbody property that a BoxCollider inherits from Component and outputs it through
 * rigidbodyOut. The class carries ObsoleteAttribute and wraps the Component.rigidbody accessor,
 * which Unity marks obsolete.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

    [VisualLogicBlock (
    "rigidbody",
    "UnityEngine/BoxCollider",
    ParentName = "[Inherited] BoxCollider Get"
    )]
    [VisualLogicBlockDescription (
    "Return rigidbody (Rigidbody) property of BoxCollider"
    )]
    [System.ObsoleteAttribute]
    public class BoxColliderrigidbodyGet : LogicBlock
    {
        public Variable BoxColliderIn;
        
        public Variable rigidbodyOut;
        public Variable errorMessage;

        public BoxColliderrigidbodyGet ()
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
            // A null, destroyed or wrongly typed input becomes null here, so it goes to the Error
            // trigger with the fixed "BoxCollider is NULL" text.
            BoxCollider boxCollider = BoxColliderIn.Value as BoxCollider;
            if (boxCollider == null) {
                errorMessage.Value = (object)"BoxCollider is NULL";
                ActivateTrigger ("Error");
            } else {
                rigidbodyOut.Value = (Rigidbody)boxCollider.rigidbody;
                ActivateTrigger (); 
            } 
        } 
    } 
}
