/*
 * Rotates a Transform so its right (x) axis points along the Vector3 in rightIn, then passes the
 * same Transform on through TransformOut. A null, destroyed or wrong-typed TransformIn writes
 * errorMessage and fires Error with no rotation applied. Otherwise the rotation is set before the
 * output and the unnamed trigger.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
    [VisualLogicBlockAttribute("right", "UnityEngine/Transform", ParentName = "Transform Set")]
    [VisualLogicBlockDescriptionAttribute("Sets right (Vector3) property of Transform")]
    public class TransformrightSet : LogicBlock
    {
        
        public Variable TransformIn;
        public Variable rightIn;
        public Variable TransformOut;
        public Variable errorMessage;
        
        public TransformrightSet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute()]
        public void In()
        {
            bool expected = true;
            UnityEngine.Transform target = TransformIn.Value as UnityEngine.Transform;
            bool hasTarget;
            hasTarget = target != null;
            if ( !hasTarget )
            {
                errorMessage.Value = "Transform is NULL";
                ActivateTrigger("Error");
            }
            else if ( hasTarget == expected )
            {
                // rightIn must hold a boxed Vector3; null or any other type throws from this cast.
                target.right = (UnityEngine.Vector3)rightIn.Value;
                TransformOut.Value = target;
                ActivateTrigger();
            }
        }
    }
}
