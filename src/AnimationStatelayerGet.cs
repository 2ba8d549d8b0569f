/*
 * Reads AnimationState.layer into layerOut. In casts the input, stores the layer number as a boxed
 * Int32 and fires the parameterless trigger. A null or wrong-typed input sets errorMessage and
 * fires Error, so layerOut is not written on that path.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("layer", "UnityEngine/AnimationState", ParentName = "AnimationState Get")]
    [VisualLogicBlockDescription("Return layer (Int32) property of AnimationState")]
    public class AnimationStatelayerGet : LogicBlock
    {
        public Variable AnimationStateIn;
        public Variable layerOut;
        public Variable errorMessage;
        
        public AnimationStatelayerGet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.AnimationState animationstatein = AnimationStateIn.Value as UnityEngine.AnimationState;
            if (animationstatein == null)
            {
                errorMessage.Value = "AnimationState is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (animationstatein != null)
            {
                // Boxing as Int32 matches the unboxing cast in the layer Set block, so this output
                // can feed that block's layerIn directly.
                layerOut.Value = animationstatein.layer;
                ActivateTrigger();
            }
        }
    }
}
