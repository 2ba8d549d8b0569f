/*
 * Reads a Transform's localScale, its scale relative to its parent, into localscaleOut. If
 * TransformIn holds null, a destroyed object or another type, errorMessage is set and Error fires.
 * Otherwise the Vector3 is stored and the unnamed trigger fires.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
    [VisualLogicBlockAttribute("localScale", "UnityEngine/Transform", ParentName = "Transform Get")]
    [VisualLogicBlockDescriptionAttribute("Return localScale (Vector3) property of Transform")]
    public class TransformlocalScaleGet : LogicBlock
    {
        
        public Variable TransformIn;
        public Variable localscaleOut;
        public Variable errorMessage;
        
        public TransformlocalScaleGet()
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
            // Because this uses as instead of a direct cast, a mismatched type never throws and is
            // reported through Error.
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
                localscaleOut.Value = target.localScale;
                ActivateTrigger();
            }
        }
    }
}
