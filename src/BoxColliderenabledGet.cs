/*
 * Reads whether a BoxCollider is enabled, writes the boolean to enabledOut and then takes the
 * success trigger. A null, destroyed or non-BoxCollider input writes a fixed message to
 * errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

    [VisualLogicBlock (
    "enabled",
    "UnityEngine/BoxCollider",
    ParentName = "[Inherited] BoxCollider Get"
    )]
    [VisualLogicBlockDescription (
    "Return enabled (Boolean) property of BoxCollider"
    )]
    public class BoxColliderenabledGet : LogicBlock
    {
        public Variable BoxColliderIn;
        
        public Variable enabledOut;
        public Variable errorMessage;

        public BoxColliderenabledGet ()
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
                // This is the component's own flag, so it can stay true even while its GameObject
                // is inactive.
                enabledOut.Value = (bool)boxCollider.enabled;
                ActivateTrigger (); 
            } 
        } 
    } 
}
