/*
 * Wraps AnimationState.RemoveMixingTransform as a logic block. In casts the state input, removes
 * the given transform from it, copies the transform to mixOut and the state to result, and fires
 * the parameterless trigger. When the state is missing or of another type, errorMessage is set and
 * Error fires before any call is made.
 */
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("AnimationState.RemoveMixingTransform()\r\n\r\nInput parameters:\r\n - AnimationState Instance (AnimationState)\r\n - mix (Transform)\r\n\r\nOutput parameters:\r\n - mix (Transform)\r\n")]
    [VisualLogicBlock("RemoveMixingTransform", "UnityEngine/AnimationState", ParentName = "AnimationState Do")]
    public class AnimationStateRemoveMixingTransformDo : LogicBlock
    {
        public Variable AnimationStateIn;
        public Variable mixIn;
        public Variable mixOut;
        public Variable result;
        public Variable errorMessage;
        
        public AnimationStateRemoveMixingTransformDo()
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
            UnityEngine.AnimationState AnimationStateInObj = AnimationStateIn.Value as UnityEngine.AnimationState;
            if (AnimationStateInObj == null)
            {
                errorMessage.Value = "AnimationState Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The transform is cast before the call, so a non-Transform value throws here instead
            // of routing to Error, while a null passes straight to RemoveMixingTransform.
            AnimationStateInObj.RemoveMixingTransform((UnityEngine.Transform)mixIn.Value);
            mixOut.Value = mixIn.Value;
            result.Value = AnimationStateInObj;
            ActivateTrigger();
        }
    }
}
