/*
 * Sets a Transform's localScale from the Vector3 in localScaleIn and forwards the same Transform
 * through TransformOut. A null, destroyed or non-Transform input writes errorMessage and fires
 * Error, leaving the scale alone. Otherwise the scale changes before the output is filled and the
 * unnamed trigger fires, so later blocks see the new scale.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
    [VisualLogicBlockAttribute("localScale", "UnityEngine/Transform", ParentName = "Transform Set")]
    [VisualLogicBlockDescriptionAttribute("Sets localScale (Vector3) property of Transform")]
    public class TransformlocalScaleSet : LogicBlock
    {
        
        public Variable TransformIn;
        public Variable localScaleIn;
        public Variable TransformOut;
        public Variable errorMessage;
        
        public TransformlocalScaleSet()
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
                // A null or non-Vector3 localScaleIn throws from this unboxing cast.
                target.localScale = (UnityEngine.Vector3)localScaleIn.Value;
                TransformOut.Value = target;
                ActivateTrigger();
            }
        }
    }
}
