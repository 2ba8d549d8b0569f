/*
 * Reads a Transform's world-space position into positionOut. A null, destroyed or wrong-typed
 * input writes errorMessage and fires Error. Otherwise the position is stored and the unnamed
 * trigger fires.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
    [VisualLogicBlockAttribute("position", "UnityEngine/Transform", ParentName = "Transform Get")]
    [VisualLogicBlockDescriptionAttribute("Return position (Vector3) property of Transform")]
    public class TransformpositionGet : LogicBlock
    {
        
        public Variable TransformIn;
        public Variable positionOut;
        public Variable errorMessage;
        
        public TransformpositionGet()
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
            // expected stays true, so the else-if reduces to hasTarget and the block fires exactly
            // one trigger.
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
                // Vector3 is a struct, so this is a snapshot of the position at the moment In
                // runs.
                positionOut.Value = target.position;
                ActivateTrigger();
            }
        }
    }
}
