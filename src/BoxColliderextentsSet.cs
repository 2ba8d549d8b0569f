/*
 * Assigns the vector in extentsIn to a BoxCollider's extents and passes the collider on through
 * BoxColliderOut. A null or non-BoxCollider input leaves everything unchanged apart from
 * errorMessage, and it fires the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

    [VisualLogicBlock (
    "extents",
    "UnityEngine/BoxCollider",
    ParentName = "BoxCollider Set"
    )]
    [VisualLogicBlockDescription (
    "Sets extents (Vector3) property of BoxCollider"
    )]
    public class BoxColliderextentsSet : LogicBlock
    {
        public Variable BoxColliderIn;
        public Variable extentsIn;
        
        public Variable BoxColliderOut;
        public Variable errorMessage;

        public BoxColliderextentsSet ()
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
                // The property is set before the output is written, so if the cast throws on a
                // null or non-Vector3 extentsIn, BoxColliderOut keeps its previous value.
                boxCollider.extents = (Vector3)extentsIn.Value;
                BoxColliderOut.Value = boxCollider;
                ActivateTrigger (); 
            } 
        } 
    } 
}
