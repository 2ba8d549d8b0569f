/*
 * Points a Transform's forward (z) axis along the vector in forwardIn, which rotates the
 * Transform, then hands the same Transform on through TransformOut. A null, destroyed or
 * non-Transform input fills errorMessage and fires Error with no change made. On success the
 * rotation is applied before the output and the unnamed trigger.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
    [VisualLogicBlockAttribute("forward", "UnityEngine/Transform", ParentName = "Transform Set")]
    [VisualLogicBlockDescriptionAttribute("Sets forward (Vector3) property of Transform")]
    public class TransformforwardSet : LogicBlock
    {
        
        public Variable TransformIn;
        public Variable forwardIn;
        public Variable TransformOut;
        public Variable errorMessage;
        
        public TransformforwardSet()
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
                // Only the Transform is checked, so a null or non-Vector3 forwardIn throws from
                // this unboxing cast.
                target.forward = (UnityEngine.Vector3)forwardIn.Value;
                TransformOut.Value = target;
                ActivateTrigger();
            }
        }
    }
}
