/*
 * Reads the hideFlags enum value of a BoxCollider, writes it into hideflagsOut, and fires the next
 * trigger. A null or non-BoxCollider input writes an error text and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{    
    [Obsolete]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of BoxCollider")]
    [VisualLogicBlockAttribute("hideFlags", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Get")]
    public class BoxColliderhideFlagsGet : LogicBlock
    {
        public Variable BoxColliderIn;
        public Variable hideflagsOut;
        public Variable errorMessage;

        public BoxColliderhideFlagsGet(){}

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Because expected is true, the else-if branch is exactly the non-null case, and each
            // call fires one trigger.
            var expected = true;
            var boxCollider = BoxColliderIn.Value as UnityEngine.BoxCollider;            
            var hasBoxCollider = boxCollider != null;
            if(!hasBoxCollider)
            {
                errorMessage.Value = "BoxCollider is NULL";
                ActivateTrigger("Error");
            }
            else if(hasBoxCollider == expected)
            {            
                // HideFlags is an enum, so it is stored boxed in the Variable. A matching Set
                // block can read it back with its unboxing cast.
                hideflagsOut.Value = boxCollider.hideFlags;
                ActivateTrigger();
            }
        }
    }
}
