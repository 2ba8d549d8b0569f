/*
 * Sets AnimationState.speed from speedIn. In casts the state input, unboxes the float, assigns it,
 * forwards the same state through AnimationStateOut and fires the parameterless trigger. A null or
 * wrong-typed state sets errorMessage and fires Error without changing anything.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets speed (Single) property of AnimationState")]
    [VisualLogicBlock("speed", "UnityEngine/AnimationState", ParentName = "AnimationState Set")]
    public class AnimationStatespeedSet : LogicBlock
    {
        public Variable AnimationStateIn;
        public Variable speedIn;
        public Variable AnimationStateOut;
        public Variable errorMessage;
        
        public AnimationStatespeedSet()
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
                // Only a boxed Single unboxes here: an int such as 2 or a double such as 2.0
                // throws instead of taking the Error trigger.
                animationstatein.speed = (System.Single)speedIn.Value;
                AnimationStateOut.Value = animationstatein;
                ActivateTrigger();
            }
        }
    }
}
