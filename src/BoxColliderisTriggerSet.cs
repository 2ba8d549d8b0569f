/*
 * Switches a BoxCollider between solid and trigger behaviour using the boolean in isTriggerIn,
 * then forwards the collider through BoxColliderOut. Without a live BoxCollider it only writes
 * errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

    [VisualLogicBlock (
    "isTrigger",
    "UnityEngine/BoxCollider",
    ParentName = "[Inherited] BoxCollider Set"
    )]
    [VisualLogicBlockDescription (
    "Sets isTrigger (Boolean) property of BoxCollider"
    )]
    public class BoxColliderisTriggerSet : LogicBlock
    {
        public Variable BoxColliderIn;
        public Variable isTriggerIn;
        
        public Variable BoxColliderOut;
        public Variable errorMessage;

        public BoxColliderisTriggerSet ()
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
                // isTriggerIn must hold a bool; unboxing null or another type throws here, after
                // the null check has passed, so neither output is touched.
                boxCollider.isTrigger = (bool)isTriggerIn.Value;
                BoxColliderOut.Value = boxCollider;
                ActivateTrigger (); 
            } 
        } 
    } 
}
