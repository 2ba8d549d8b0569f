/*
 * Assigns the Vector3 in localEulerAnglesIn as a Transform's rotation relative to its parent, then
 * publishes the changed Transform through TransformOut. With no usable Transform it sets
 * errorMessage and fires Error, leaving everything untouched. On success the property is written
 * before the output and trigger, so blocks reached next see the new rotation.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
    [VisualLogicBlockAttribute("localEulerAngles", "UnityEngine/Transform", ParentName = "Transform Set")]
    [VisualLogicBlockDescriptionAttribute("Sets localEulerAngles (Vector3) property of Transform")]
    public class TransformlocalEulerAnglesSet : LogicBlock
    {
        
        public Variable TransformIn;
        public Variable localEulerAnglesIn;
        public Variable TransformOut;
        public Variable errorMessage;
        
        public TransformlocalEulerAnglesSet()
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
                // Only TransformIn is checked, so a null or non-Vector3 input throws from this
                // unboxing cast.
                target.localEulerAngles = (UnityEngine.Vector3)localEulerAnglesIn.Value;
                TransformOut.Value = target;
                ActivateTrigger();
            }
        }
    }
}
