/*
 * Writes the Vector3 in eulerAnglesIn onto a Transform's eulerAngles and passes the same Transform
 * on through TransformOut. A null, destroyed or non-Transform input sets errorMessage and fires
 * Error without changing anything. Otherwise the property is assigned first, then the output is
 * filled and the unnamed trigger fires.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
    [VisualLogicBlockAttribute("eulerAngles", "UnityEngine/Transform", ParentName = "Transform Set")]
    [VisualLogicBlockDescriptionAttribute("Sets eulerAngles (Vector3) property of Transform")]
    public class TransformeulerAnglesSet : LogicBlock
    {
        
        public Variable TransformIn;
        public Variable eulerAnglesIn;
        public Variable TransformOut;
        public Variable errorMessage;
        
        public TransformeulerAnglesSet()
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
                // Only TransformIn is checked above, so a null or non-Vector3 value in
                // eulerAnglesIn throws from this unboxing cast.
                target.eulerAngles = (UnityEngine.Vector3)eulerAnglesIn.Value;
                TransformOut.Value = target;
                ActivateTrigger();
            }
        }
    }
}
