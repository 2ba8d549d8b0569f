/*
 * Assigns the PhysicMaterial in materialIn to a BoxCollider's material and forwards the collider
 * through BoxColliderOut. A null or non-BoxCollider input skips the assignment, writes
 * errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

    [VisualLogicBlock (
    "material",
    "UnityEngine/BoxCollider",
    ParentName = "[Inherited] BoxCollider Set"
    )]
    [VisualLogicBlockDescription (
    "Sets material (PhysicMaterial) property of BoxCollider"
    )]
    public class BoxCollidermaterialSet : LogicBlock
    {
        public Variable BoxColliderIn;
        public Variable materialIn;
        
        public Variable BoxColliderOut;
        public Variable errorMessage;

        public BoxCollidermaterialSet ()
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
                // This is a reference cast, so a null materialIn passes through and is assigned as
                // is, while a value of another type throws InvalidCastException.
                boxCollider.material = (PhysicMaterial)materialIn.Value;
                BoxColliderOut.Value = boxCollider;
                ActivateTrigger (); 
            } 
        } 
    } 
}
