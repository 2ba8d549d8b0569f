/*
 * Reads AnimationState.length into lengthOut. In casts the input to an AnimationState, stores the
 * Single property and fires the parameterless trigger. With a null or wrong-typed input it writes
 * a fixed errorMessage and fires Error, leaving lengthOut as it was.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("length", "UnityEngine/AnimationState", ParentName = "AnimationState Get")]
    [VisualLogicBlockDescription("Return length (Single) property of AnimationState")]
    public class AnimationStatelengthGet : LogicBlock
    {
        public Variable AnimationStateIn;
        public Variable lengthOut;
        public Variable errorMessage;
        
        public AnimationStatelengthGet()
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
                // The float is boxed as Single, the same type that the speed and time Set blocks
                // in this group unbox.
                lengthOut.Value = animationstatein.length;
                ActivateTrigger();
            }
        }
    }
}
