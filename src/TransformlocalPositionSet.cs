/*
 * Moves a Transform to the Vector3 in localPositionIn, measured in its parent's space, and passes
 * the same Transform on through TransformOut. A null, destroyed or non-Transform input sets
 * errorMessage and fires Error with nothing moved. Otherwise the move happens before the output is
 * filled and the unnamed trigger fires.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
    [VisualLogicBlockAttribute("localPosition", "UnityEngine/Transform", ParentName = "Transform Set")]
    [VisualLogicBlockDescriptionAttribute("Sets localPosition (Vector3) property of Transform")]
    public class TransformlocalPositionSet : LogicBlock
    {
        
        public Variable TransformIn;
        public Variable localPositionIn;
        public Variable TransformOut;
        public Variable errorMessage;
        
        public TransformlocalPositionSet()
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
                // Only the Transform is validated, so a null or non-Vector3 localPositionIn throws
                // from this unboxing cast.
                target.localPosition = (UnityEngine.Vector3)localPositionIn.Value;
                TransformOut.Value = target;
                ActivateTrigger();
            }
        }
    }
}
