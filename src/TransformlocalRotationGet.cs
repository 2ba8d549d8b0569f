/*
 * Reads a Transform's localRotation, a Quaternion relative to the parent, into localrotationOut.
 * In validates the input first: if there is no live Transform, it sets errorMessage and fires the
 * Error trigger. Otherwise the Quaternion is stored and the unnamed trigger fires.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
    [VisualLogicBlockAttribute("localRotation", "UnityEngine/Transform", ParentName = "Transform Get")]
    [VisualLogicBlockDescriptionAttribute("Return localRotation (Quaternion) property of Transform")]
    public class TransformlocalRotationGet : LogicBlock
    {
        
        public Variable TransformIn;
        public Variable localrotationOut;
        public Variable errorMessage;
        
        public TransformlocalRotationGet()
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
            // expected is true, so the else-if condition holds whenever hasTarget does, and
            // exactly one trigger fires per call.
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
                localrotationOut.Value = target.localRotation;
                ActivateTrigger();
            }
        }
    }
}
