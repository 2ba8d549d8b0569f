/*
 * Sets a Transform's world-space rotation from the Quaternion in rotationIn and forwards the same
 * Transform through TransformOut. Without a live Transform it writes errorMessage and fires Error,
 * changing nothing. On success the rotation is applied before the output and the unnamed trigger,
 * so later blocks see it.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
    [VisualLogicBlockAttribute("rotation", "UnityEngine/Transform", ParentName = "Transform Set")]
    [VisualLogicBlockDescriptionAttribute("Sets rotation (Quaternion) property of Transform")]
    public class TransformrotationSet : LogicBlock
    {
        
        public Variable TransformIn;
        public Variable rotationIn;
        public Variable TransformOut;
        public Variable errorMessage;
        
        public TransformrotationSet()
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
                // rotationIn must hold a boxed Quaternion, so Euler angles passed as a Vector3, or
                // null, throw from this cast.
                target.rotation = (UnityEngine.Quaternion)rotationIn.Value;
                TransformOut.Value = target;
                ActivateTrigger();
            }
        }
    }
}
