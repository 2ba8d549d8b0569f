/*
 * Turns a BoxCollider on or off from the boolean in enabledIn and forwards the collider through
 * BoxColliderOut. When the input collider is missing or of another type, nothing changes;
 * errorMessage is set and Error fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

    [VisualLogicBlock (
    "enabled",
    "UnityEngine/BoxCollider",
    ParentName = "[Inherited] BoxCollider Set"
    )]
    [VisualLogicBlockDescription (
    "Sets enabled (Boolean) property of BoxCollider"
    )]
    public class BoxColliderenabledSet : LogicBlock
    {
        public Variable BoxColliderIn;
        public Variable enabledIn;
        
        public Variable BoxColliderOut;
        public Variable errorMessage;

        public BoxColliderenabledSet ()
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
                // enabledIn must hold a bool; a null or other type makes the unboxing cast throw,
                // and then BoxColliderOut is not written.
                boxCollider.enabled = (bool)enabledIn.Value;
                BoxColliderOut.Value = boxCollider;
                ActivateTrigger (); 
            } 
        } 
    } 
}
