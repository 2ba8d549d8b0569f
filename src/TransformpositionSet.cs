/*
 * Moves a Transform to the world-space Vector3 in positionIn and forwards the same Transform
 * through TransformOut. If TransformIn holds no live Transform, errorMessage is set and Error
 * fires with nothing moved. On success the move comes before the output and the unnamed trigger,
 * so downstream blocks read the new position.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
    [VisualLogicBlockAttribute("position", "UnityEngine/Transform", ParentName = "Transform Set")]
    [VisualLogicBlockDescriptionAttribute("Sets position (Vector3) property of Transform")]
    public class TransformpositionSet : LogicBlock
    {
        
        public Variable TransformIn;
        public Variable positionIn;
        public Variable TransformOut;
        public Variable errorMessage;
        
        public TransformpositionSet()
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
                // A null or non-Vector3 positionIn throws from this unboxing cast.
                target.position = (UnityEngine.Vector3)positionIn.Value;
                TransformOut.Value = target;
                ActivateTrigger();
            }
        }
    }
}
