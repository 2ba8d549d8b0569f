/*
 * Reads localEulerAngles, the rotation relative to the parent in degrees, from a Transform into
 * localeuleranglesOut. In guards the input first. A null, destroyed or non-Transform value writes
 * errorMessage and fires Error; otherwise the value is stored and the unnamed trigger fires.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
    [VisualLogicBlockAttribute("localEulerAngles", "UnityEngine/Transform", ParentName = "Transform Get")]
    [VisualLogicBlockDescriptionAttribute("Return localEulerAngles (Vector3) property of Transform")]
    public class TransformlocalEulerAnglesGet : LogicBlock
    {
        
        public Variable TransformIn;
        public Variable localeuleranglesOut;
        public Variable errorMessage;
        
        public TransformlocalEulerAnglesGet()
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
            // The as cast turns any non-Transform value into null, so a type mismatch falls into
            // the Error case.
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
                localeuleranglesOut.Value = target.localEulerAngles;
                ActivateTrigger();
            }
        }
    }
}
