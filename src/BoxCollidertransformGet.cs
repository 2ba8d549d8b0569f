/*
 * Reads the Transform of the GameObject a BoxCollider belongs to, writes it to transformOut and
 * then takes the success trigger. The class carries ObsoleteAttribute. A null, destroyed or
 * non-BoxCollider input writes a fixed error text and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

    [VisualLogicBlock (
    "transform",
    "UnityEngine/BoxCollider",
    ParentName = "[Inherited] BoxCollider Get"
    )]
    [VisualLogicBlockDescription (
    "Return transform (Transform) property of BoxCollider"
    )]
    [System.ObsoleteAttribute]
    public class BoxCollidertransformGet : LogicBlock
    {
        public Variable BoxColliderIn;
        
        public Variable transformOut;
        public Variable errorMessage;

        public BoxCollidertransformGet ()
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
                // Every component on a GameObject shares that object's Transform, so this is the
                // same reference any other component on it returns.
                transformOut.Value = (Transform)boxCollider.transform;
                ActivateTrigger (); 
            } 
        } 
    } 
}
