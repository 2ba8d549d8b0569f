/*
 * Reads the up direction of a Transform, its world-space green (y) axis, into upOut. A null,
 * destroyed or non-Transform input writes errorMessage and fires Error. Otherwise the vector is
 * stored and the unnamed trigger fires.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
    [VisualLogicBlockAttribute("up", "UnityEngine/Transform", ParentName = "Transform Get")]
    [VisualLogicBlockDescriptionAttribute("Return up (Vector3) property of Transform")]
    public class TransformupGet : LogicBlock
    {
        
        public Variable TransformIn;
        public Variable upOut;
        public Variable errorMessage;
        
        public TransformupGet()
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
            // Unity's overloaded != makes a destroyed Transform compare equal to null here, so it
            // takes the Error branch.
            hasTarget = target != null;
            if ( !hasTarget )
            {
                errorMessage.Value = "Transform is NULL";
                ActivateTrigger("Error");
            }
            else if ( hasTarget == expected )
            {
                upOut.Value = target.up;
                ActivateTrigger();
            }
        }
    }
}
