/*
 * Reads a Transform's eulerAngles into euleranglesOut. In checks the input first: a missing,
 * destroyed or non-Transform value writes errorMessage and fires Error. Otherwise the angles are
 * stored and the unnamed trigger fires.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
    [VisualLogicBlockAttribute("eulerAngles", "UnityEngine/Transform", ParentName = "Transform Get")]
    [VisualLogicBlockDescriptionAttribute("Return eulerAngles (Vector3) property of Transform")]
    public class TransformeulerAnglesGet : LogicBlock
    {
        
        public Variable TransformIn;
        public Variable euleranglesOut;
        public Variable errorMessage;
        
        public TransformeulerAnglesGet()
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
            // Unity's overloaded != treats a destroyed Transform as null, so a destroyed Transform
            // also lands on the Error branch.
            hasTarget = target != null;
            if ( !hasTarget )
            {
                errorMessage.Value = "Transform is NULL";
                ActivateTrigger("Error");
            }
            else if ( hasTarget == expected )
            {
                // Vector3 is a struct, so this output is a snapshot that later rotation changes do
                // not update.
                euleranglesOut.Value = target.eulerAngles;
                ActivateTrigger();
            }
        }
    }
}
