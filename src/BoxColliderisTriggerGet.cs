/*
 * Reports whether a BoxCollider is a trigger collider by writing its isTrigger flag to
 * istriggerOut, then takes the success trigger. A missing or wrongly typed collider instead sets
 * errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

    [VisualLogicBlock (
    "isTrigger",
    "UnityEngine/BoxCollider",
    ParentName = "[Inherited] BoxCollider Get"
    )]
    [VisualLogicBlockDescription (
    "Return isTrigger (Boolean) property of BoxCollider"
    )]
    public class BoxColliderisTriggerGet : LogicBlock
    {
        public Variable BoxColliderIn;
        
        public Variable istriggerOut;
        public Variable errorMessage;

        public BoxColliderisTriggerGet ()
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
                // True means the collider raises trigger events and lets other colliders pass
                // through instead of blocking them.
                istriggerOut.Value = (bool)boxCollider.isTrigger;
                ActivateTrigger (); 
            } 
        } 
    } 
}
