/*
 * Rotates a Transform so its up (y) axis points along the Vector3 in upIn and passes the same
 * Transform on through TransformOut. A missing, destroyed or wrong-typed TransformIn sets
 * errorMessage and fires Error with nothing rotated. Otherwise the rotation is applied before the
 * output and the unnamed trigger.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
    [VisualLogicBlockAttribute("up", "UnityEngine/Transform", ParentName = "Transform Set")]
    [VisualLogicBlockDescriptionAttribute("Sets up (Vector3) property of Transform")]
    public class TransformupSet : LogicBlock
    {
        
        public Variable TransformIn;
        public Variable upIn;
        public Variable TransformOut;
        public Variable errorMessage;
        
        public TransformupSet()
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
                // A null or non-Vector3 upIn throws from this unboxing cast.
                target.up = (UnityEngine.Vector3)upIn.Value;
                TransformOut.Value = target;
                ActivateTrigger();
            }
        }
    }
}
