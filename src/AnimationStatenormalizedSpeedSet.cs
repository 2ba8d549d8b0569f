/*
 * Assigns AnimationState.normalizedSpeed from normalizedSpeedIn. In casts the state input, unboxes
 * the float, writes it, forwards the same state through AnimationStateOut and fires the
 * parameterless trigger. When the state is null or of another type, errorMessage is set and Error
 * fires with no property changed.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets normalizedSpeed (Single) property of AnimationState")]
    [VisualLogicBlock("normalizedSpeed", "UnityEngine/AnimationState", ParentName = "AnimationState Set")]
    public class AnimationStatenormalizedSpeedSet : LogicBlock
    {
        public Variable AnimationStateIn;
        public Variable normalizedSpeedIn;
        public Variable AnimationStateOut;
        public Variable errorMessage;
        
        public AnimationStatenormalizedSpeedSet()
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
                // Unboxing needs a boxed Single exactly: a boxed double like 0.5 or an int like 1
                // throws here, outside the Error branch.
                animationstatein.normalizedSpeed = (System.Single)normalizedSpeedIn.Value;
                AnimationStateOut.Value = animationstatein;
                ActivateTrigger();
            }
        }
    }
}
