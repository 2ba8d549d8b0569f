/*
 * Reparents a Transform to the Transform in parentIn and sends the moved Transform on through
 * TransformOut. A null, destroyed or non-Transform TransformIn fills errorMessage and fires Error
 * with the hierarchy untouched. Otherwise the reparenting happens before the output and the
 * unnamed trigger.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
    [VisualLogicBlockAttribute("parent", "UnityEngine/Transform", ParentName = "Transform Set")]
    [VisualLogicBlockDescriptionAttribute("Sets parent (Transform) property of Transform")]
    public class TransformparentSet : LogicBlock
    {
        
        public Variable TransformIn;
        public Variable parentIn;
        public Variable TransformOut;
        public Variable errorMessage;
        
        public TransformparentSet()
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
                // This is a reference cast: null passes through and detaches the Transform to the
                // scene root, while any non-Transform value throws InvalidCastException.
                target.parent = (UnityEngine.Transform)parentIn.Value;
                TransformOut.Value = target;
                ActivateTrigger();
            }
        }
    }
}
