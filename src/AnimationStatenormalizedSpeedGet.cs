/*
 * Reads AnimationState.normalizedSpeed into normalizedspeedOut. In casts the input to an
 * AnimationState, stores the Single value and fires the parameterless trigger. A null or
 * wrong-typed input instead writes a fixed errorMessage and fires Error, so the output keeps its
 * previous value.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("normalizedSpeed", "UnityEngine/AnimationState", ParentName = "AnimationState Get")]
    [VisualLogicBlockDescription("Return normalizedSpeed (Single) property of AnimationState")]
    public class AnimationStatenormalizedSpeedGet : LogicBlock
    {
        public Variable AnimationStateIn;
        public Variable normalizedspeedOut;
        public Variable errorMessage;
        
        public AnimationStatenormalizedSpeedGet()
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
                // The value is boxed as Single, so it can go straight to the normalizedSpeed Set
                // block, whose unboxing cast expects exactly that type.
                normalizedspeedOut.Value = animationstatein.normalizedSpeed;
                ActivateTrigger();
            }
        }
    }
}
