/*
 * Reads AnimationState.blendMode. In casts the input variable to an AnimationState, writes the
 * property to blendmodeOut and fires the parameterless trigger. A null or wrong-typed input
 * instead sets errorMessage and fires Error, leaving blendmodeOut untouched.
 */
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return blendMode (AnimationBlendMode) property of AnimationState")]
    [VisualLogicBlock("blendMode", "UnityEngine/AnimationState", ParentName = "AnimationState Get")]
    public class AnimationStateblendModeGet : LogicBlock
    {
        public Variable AnimationStateIn;
        public Variable blendmodeOut;
        public Variable errorMessage;
        
        public AnimationStateblendModeGet()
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
                // blendmodeOut is written only on this path, so after an Error it keeps whatever
                // it held before.
                blendmodeOut.Value = animationstatein.blendMode;
                ActivateTrigger();
            }
        }
    }
}
