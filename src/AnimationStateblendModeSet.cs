/*
 * Sets AnimationState.blendMode from a graph input. In casts the state variable, converts
 * blendModeIn to the enum, assigns it, passes the same state object on through AnimationStateOut
 * and fires the parameterless trigger. A null or wrong-typed state takes the Error trigger with a
 * message, and nothing is changed.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets blendMode (AnimationBlendMode) property of AnimationState")]
    [VisualLogicBlock("blendMode", "UnityEngine/AnimationState", ParentName = "AnimationState Set")]
    public class AnimationStateblendModeSet : LogicBlock
    {
        public Variable AnimationStateIn;
        public Variable blendModeIn;
        public Variable AnimationStateOut;
        public Variable errorMessage;
        
        public AnimationStateblendModeSet()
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
                // blendModeIn is unboxed as Int32 before the enum conversion, so its number
                // selects the mode; a null or a boxed float throws here.
                animationstatein.blendMode = (UnityEngine.AnimationBlendMode)(System.Int32)blendModeIn.Value;
                AnimationStateOut.Value = animationstatein;
                ActivateTrigger();
            }
        }
    }
}
