/*
 * Reads the audio component reference from a BoxCollider and passes it to audioOut before firing
 * the next trigger. When the input is null or is not a BoxCollider, the block writes an error text
 * to errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{    
    [VisualLogicBlockAttribute("audio", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return audio (AudioSource) property of BoxCollider")]
    public class BoxCollideraudioGet : LogicBlock
    {
        public Variable BoxColliderIn;
        public Variable audioOut;
        public Variable errorMessage;

        public BoxCollideraudioGet(){}

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var expected = true;
            // The as-cast turns a value of the wrong type into null, so that case also ends on the
            // Error path.
            var boxCollider = BoxColliderIn.Value as UnityEngine.BoxCollider;            
            var hasBoxCollider = boxCollider != null;
            if(!hasBoxCollider)
            {
                errorMessage.Value = "BoxCollider is NULL";
                ActivateTrigger("Error");
            }
            else if(hasBoxCollider == expected)
            {            
                // The fetched value is not checked, so a null goes downstream through the normal
                // exit.
                audioOut.Value = boxCollider.audio;
                ActivateTrigger();
            }
        }
    }
}
