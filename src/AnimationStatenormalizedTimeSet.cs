/*
 * Writes AnimationState.normalizedTime from normalizedTimeIn. In casts the state input, unboxes
 * the float, assigns it, passes the same state on through AnimationStateOut and fires the
 * parameterless trigger. A null or wrong-typed state instead sets errorMessage and fires Error,
 * leaving the state unchanged.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("normalizedTime", "UnityEngine/AnimationState", ParentName = "AnimationState Set")]
    [VisualLogicBlockDescription("Sets normalizedTime (Single) property of AnimationState")]
    public class AnimationStatenormalizedTimeSet : LogicBlock
    {
        public Variable AnimationStateIn;
        public Variable normalizedTimeIn;
        public Variable AnimationStateOut;
        public Variable errorMessage;
        
        public AnimationStatenormalizedTimeSet()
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
                // The value must be a boxed Single: a boxed double such as 0.25, or a null, throws
                // here rather than reaching Error.
                animationstatein.normalizedTime = (System.Single)normalizedTimeIn.Value;
                AnimationStateOut.Value = animationstatein;
                ActivateTrigger();
            }
        }
    }
}
