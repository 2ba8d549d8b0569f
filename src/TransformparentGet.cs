/*
 * Reads the parent of a Transform into parentOut. An unusable TransformIn sets errorMessage and
 * fires Error. A valid one stores its parent and fires the unnamed trigger.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
    [VisualLogicBlockAttribute("parent", "UnityEngine/Transform", ParentName = "Transform Get")]
    [VisualLogicBlockDescriptionAttribute("Return parent (Transform) property of Transform")]
    public class TransformparentGet : LogicBlock
    {
        
        public Variable TransformIn;
        public Variable parentOut;
        public Variable errorMessage;
        
        public TransformparentGet()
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
                // A root Transform has no parent, so parentOut becomes null on the success path.
                // Only a missing input counts as an error.
                parentOut.Value = target.parent;
                ActivateTrigger();
            }
        }
    }
}
