/*
 * Reads the right direction of a Transform, its world-space red (x) axis, into rightOut. A
 * missing, destroyed or non-Transform input writes errorMessage and fires Error. Otherwise the
 * vector is stored and the unnamed trigger fires.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
    [VisualLogicBlockAttribute("right", "UnityEngine/Transform", ParentName = "Transform Get")]
    [VisualLogicBlockDescriptionAttribute("Return right (Vector3) property of Transform")]
    public class TransformrightGet : LogicBlock
    {
        
        public Variable TransformIn;
        public Variable rightOut;
        public Variable errorMessage;
        
        public TransformrightGet()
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
                // This is a struct copy, so it reflects the rotation only as it was when In ran.
                rightOut.Value = target.right;
                ActivateTrigger();
            }
        }
    }
}
