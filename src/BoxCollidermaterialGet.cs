/*
 * Reads a BoxCollider's physics material into materialOut and takes the success trigger. When the
 * input is not a live BoxCollider, it writes a fixed error text and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

    [VisualLogicBlock (
    "material",
    "UnityEngine/BoxCollider",
    ParentName = "[Inherited] BoxCollider Get"
    )]
    [VisualLogicBlockDescription (
    "Return material (PhysicMaterial) property of BoxCollider"
    )]
    public class BoxCollidermaterialGet : LogicBlock
    {
        public Variable BoxColliderIn;
        
        public Variable materialOut;
        public Variable errorMessage;

        public BoxCollidermaterialGet ()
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
                // Reading Collider.material gives the collider its own instance of the shared
                // material, so this read can create a new PhysicMaterial.
                materialOut.Value = (PhysicMaterial)boxCollider.material;
                ActivateTrigger (); 
            } 
        } 
    } 
}
