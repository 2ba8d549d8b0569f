/*
 * Reads AnimationState.speed into speedOut. In casts the input variable to an AnimationState,
 * stores the Single value and fires the parameterless trigger. A null or wrong-typed input sets a
 * fixed errorMessage and fires Error, and speedOut is not written.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("speed", "UnityEngine/AnimationState", ParentName = "AnimationState Get")]
    [VisualLogicBlockDescription("Return speed (Single) property of AnimationState")]
    public class AnimationStatespeedGet : LogicBlock
    {
        public Variable AnimationStateIn;
        public Variable speedOut;
        public Variable errorMessage;
        
        public AnimationStatespeedGet()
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
                // The value is boxed as Single, which matches the unboxing cast in the speed Set
                // block, so this output can feed speedIn directly.
                speedOut.Value = animationstatein.speed;
                ActivateTrigger();
            }
        }
    }
}
