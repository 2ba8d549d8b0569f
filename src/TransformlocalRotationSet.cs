/*
 * Applies the Quaternion in localRotationIn as a Transform's rotation relative to its parent and
 * passes the same Transform along in TransformOut. Without a usable Transform it writes
 * errorMessage and fires Error, changing nothing. On success the rotation is written before the
 * output and the unnamed trigger.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
    [VisualLogicBlockAttribute("localRotation", "UnityEngine/Transform", ParentName = "Transform Set")]
    [VisualLogicBlockDescriptionAttribute("Sets localRotation (Quaternion) property of Transform")]
    public class TransformlocalRotationSet : LogicBlock
    {
        
        public Variable TransformIn;
        public Variable localRotationIn;
        public Variable TransformOut;
        public Variable errorMessage;
        
        public TransformlocalRotationSet()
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
                // The cast needs a boxed Quaternion, so a Vector3 of Euler angles or a null value
                // throws here.
                target.localRotation = (UnityEngine.Quaternion)localRotationIn.Value;
                TransformOut.Value = target;
                ActivateTrigger();
            }
        }
    }
}
