/*
 * Reads a Transform's world-space rotation as a Quaternion into rotationOut. An unusable
 * TransformIn sets errorMessage and fires Error. A valid one stores the rotation and fires the
 * unnamed trigger.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
    [VisualLogicBlockAttribute("rotation", "UnityEngine/Transform", ParentName = "Transform Get")]
    [VisualLogicBlockDescriptionAttribute("Return rotation (Quaternion) property of Transform")]
    public class TransformrotationGet : LogicBlock
    {
        
        public Variable TransformIn;
        public Variable rotationOut;
        public Variable errorMessage;
        
        public TransformrotationGet()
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
            // A non-Transform value becomes null through as, so it is reported like a missing
            // input rather than throwing.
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
                // Quaternion is a struct, so later rotation changes do not update this output.
                rotationOut.Value = target.rotation;
                ActivateTrigger();
            }
        }
    }
}
