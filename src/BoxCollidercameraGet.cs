/*
 * Reads the camera property that a BoxCollider inherits from Component and outputs it through
 * cameraOut. The class carries ObsoleteAttribute and wraps Unity's obsolete Component.camera
 * accessor.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

    [VisualLogicBlock (
    "camera",
    "UnityEngine/BoxCollider",
    ParentName = "[Inherited] BoxCollider Get"
    )]
    [VisualLogicBlockDescription (
    "Return camera (Camera) property of BoxCollider"
    )]
    [System.ObsoleteAttribute]
    public class BoxCollidercameraGet : LogicBlock
    {
        public Variable BoxColliderIn;
        
        public Variable cameraOut;
        public Variable errorMessage;

        public BoxCollidercameraGet ()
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
            // Unity's overloaded null check also treats a destroyed collider as null, so a null,
            // destroyed or non-BoxCollider input leads to the Error trigger with a fixed message.
            BoxCollider boxCollider = BoxColliderIn.Value as BoxCollider;
            if (boxCollider == null) {
                errorMessage.Value = (object)"BoxCollider is NULL";
                ActivateTrigger ("Error");
            } else {
                cameraOut.Value = (Camera)boxCollider.camera;
                ActivateTrigger (); 
            } 
        } 
    } 
}
