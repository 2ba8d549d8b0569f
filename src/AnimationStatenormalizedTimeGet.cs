/*
 * Reads AnimationState.normalizedTime into normalizedtimeOut. In casts the input variable to an
 * AnimationState, stores the Single value and fires the parameterless trigger. A null or
 * wrong-typed input sets a fixed errorMessage and fires Error instead, leaving the output
 * untouched.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return normalizedTime (Single) property of AnimationState")]
    [VisualLogicBlock("normalizedTime", "UnityEngine/AnimationState", ParentName = "AnimationState Get")]
    public class AnimationStatenormalizedTimeGet : LogicBlock
    {
        public Variable AnimationStateIn;
        public Variable normalizedtimeOut;
        public Variable errorMessage;
        
        public AnimationStatenormalizedTimeGet()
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
                // The output is written before the trigger fires, so blocks reached through that
                // trigger read the fresh value.
                normalizedtimeOut.Value = animationstatein.normalizedTime;
                ActivateTrigger();
            }
        }
    }
}
