/*
 * Reads a Transform's forward direction, its world-space blue (z) axis, into forwardOut. A
 * missing, destroyed or wrong-typed input writes errorMessage and fires Error. A valid input
 * stores the vector and fires the unnamed trigger.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
    [VisualLogicBlockAttribute("forward", "UnityEngine/Transform", ParentName = "Transform Get")]
    [VisualLogicBlockDescriptionAttribute("Return forward (Vector3) property of Transform")]
    public class TransformforwardGet : LogicBlock
    {
        
        public Variable TransformIn;
        public Variable forwardOut;
        public Variable errorMessage;
        
        public TransformforwardGet()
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
            // expected is always true, so the else branch runs exactly when hasTarget is true.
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
                // The Vector3 is a struct copy taken at the moment In runs.
                forwardOut.Value = target.forward;
                ActivateTrigger();
            }
        }
    }
}
