/*
 * Reads the extents vector of a BoxCollider into extentsOut and takes the success trigger. If
 * BoxColliderIn does not hold a live BoxCollider, the block writes "BoxCollider is NULL" to
 * errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

    [VisualLogicBlock (
    "extents",
    "UnityEngine/BoxCollider",
    ParentName = "BoxCollider Get"
    )]
    [VisualLogicBlockDescription (
    "Return extents (Vector3) property of BoxCollider"
    )]
    public class BoxColliderextentsGet : LogicBlock
    {
        public Variable BoxColliderIn;
        
        public Variable extentsOut;
        public Variable errorMessage;

        public BoxColliderextentsGet ()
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
                // The struct is boxed as a copy, so extentsOut does not track later edits to the
                // collider.
                extentsOut.Value = (Vector3)boxCollider.extents;
                ActivateTrigger (); 
            } 
        } 
    } 
}
