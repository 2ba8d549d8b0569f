/*
 * Reads a BoxCollider's bounds into boundsOut when In fires and takes the success trigger. A null
 * or wrongly typed input instead writes "BoxCollider is NULL" to errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

    [VisualLogicBlock (
    "bounds",
    "UnityEngine/BoxCollider",
    ParentName = "[Inherited] BoxCollider Get"
    )]
    [VisualLogicBlockDescription (
    "Return bounds (Bounds) property of BoxCollider"
    )]
    public class BoxColliderboundsGet : LogicBlock
    {
        public Variable BoxColliderIn;
        
        public Variable boundsOut;
        public Variable errorMessage;

        public BoxColliderboundsGet ()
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
                // Collider.bounds is the world-space axis-aligned box around the collider, so
                // unlike the local center and size it changes as the object moves.
                boundsOut.Value = (Bounds)boxCollider.bounds;
                ActivateTrigger (); 
            } 
        } 
    } 
}
