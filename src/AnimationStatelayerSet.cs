/*
 * Assigns AnimationState.layer from layerIn. In casts the state input, unboxes the new layer,
 * writes it, forwards the same state through AnimationStateOut and fires the parameterless
 * trigger. A null or wrong-typed state instead sets errorMessage and fires Error without touching
 * any property.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("layer", "UnityEngine/AnimationState", ParentName = "AnimationState Set")]
    [VisualLogicBlockDescription("Sets layer (Int32) property of AnimationState")]
    public class AnimationStatelayerSet : LogicBlock
    {
        public Variable AnimationStateIn;
        public Variable layerIn;
        public Variable AnimationStateOut;
        public Variable errorMessage;
        
        public AnimationStatelayerSet()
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
                // The unbox needs an exact Int32: a boxed long such as 2L, or a null, throws here
                // instead of reaching Error.
                animationstatein.layer = (System.Int32)layerIn.Value;
                AnimationStateOut.Value = animationstatein;
                ActivateTrigger();
            }
        }
    }
}
