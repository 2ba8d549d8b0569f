/*
 * Reads a Transform's localPosition, its position relative to the parent (the world position when
 * it has none), into localpositionOut. A missing, destroyed or wrong-typed input sets errorMessage
 * and fires the Error trigger. Otherwise the value is stored and the unnamed trigger fires.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
    [VisualLogicBlockAttribute("localPosition", "UnityEngine/Transform", ParentName = "Transform Get")]
    [VisualLogicBlockDescriptionAttribute("Return localPosition (Vector3) property of Transform")]
    public class TransformlocalPositionGet : LogicBlock
    {
        
        public Variable TransformIn;
        public Variable localpositionOut;
        public Variable errorMessage;
        
        public TransformlocalPositionGet()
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
                // The Vector3 is a struct copy, so moving the Transform later leaves this output
                // unchanged.
                localpositionOut.Value = target.localPosition;
                ActivateTrigger();
            }
        }
    }
}
