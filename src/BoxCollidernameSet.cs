/*
 * Sets the name of the given BoxCollider from nameIn, forwards the collider to BoxColliderOut, and
 * fires the next trigger. A null or wrongly typed collider writes an error text and fires Error
 * without changing anything.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{    
    [Obsolete]
    [VisualLogicBlockDescription("Sets name (String) property of BoxCollider")]
    [VisualLogicBlockAttribute("name", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Set")]
    public class BoxCollidernameSet : LogicBlock
    {
        public Variable BoxColliderIn;
        public Variable nameIn;
        public Variable BoxColliderOut;
        public Variable errorMessage;

        public BoxCollidernameSet(){}

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Because expected is always true, the else-if runs exactly in the non-null case.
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
                // The String cast lets a null through, while a value of any other type throws an
                // InvalidCastException.
                boxCollider.name = (System.String)nameIn.Value;
                // The same collider reference goes out, so later blocks see the new name.
                BoxColliderOut.Value = boxCollider;
                ActivateTrigger();
            }
        }
    }
}
