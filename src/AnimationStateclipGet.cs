/*
 * Reads the clip property of an AnimationState. In casts the input variable, copies clip into
 * clipOut and fires the parameterless trigger. If the input is null or not an AnimationState,
 * errorMessage gets a fixed text and the Error trigger fires instead.
 */
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("clip", "UnityEngine/AnimationState", ParentName = "AnimationState Get")]
    [VisualLogicBlockDescription("Return clip (AnimationClip) property of AnimationState")]
    public class AnimationStateclipGet : LogicBlock
    {
        public Variable AnimationStateIn;
        public Variable clipOut;
        public Variable errorMessage;
        
        public AnimationStateclipGet()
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
                // Only the reference is copied, so clipOut points at the same AnimationClip object
                // the state uses.
                clipOut.Value = animationstatein.clip;
                ActivateTrigger();
            }
        }
    }
}
