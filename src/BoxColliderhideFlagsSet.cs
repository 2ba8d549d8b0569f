/*
 * Assigns the value from hideFlagsIn to the hideFlags of the given BoxCollider, passes the same
 * collider reference to BoxColliderOut, and fires the next trigger. A null or wrongly typed
 * collider writes an error text and fires Error, and then nothing is changed.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{    
    [VisualLogicBlockAttribute("hideFlags", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Set")]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of BoxCollider")]
    [Obsolete]
    public class BoxColliderhideFlagsSet : LogicBlock
    {
        public Variable BoxColliderIn;
        public Variable hideFlagsIn;
        public Variable BoxColliderOut;
        public Variable errorMessage;

        public BoxColliderhideFlagsSet(){}

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // expected is always true, so the else-if runs exactly when the collider exists.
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
                // hideFlagsIn must hold a boxed HideFlags value for the unboxing cast to succeed.
                boxCollider.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
                // The collider's reference is forwarded, not a copy, so blocks chained after this
                // one act on the same modified collider.
                BoxColliderOut.Value = boxCollider;
                ActivateTrigger();
            }
        }
    }
}
