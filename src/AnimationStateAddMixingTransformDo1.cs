/*
 * Wraps the single-argument AnimationState.AddMixingTransform overload. In checks the state input,
 * passes the transform through, copies that transform to mixOut and the state to result, then
 * fires the parameterless trigger. A null or wrong-typed state sets errorMessage and fires Error
 * without calling the method.
 */
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("AnimationState.AddMixingTransform()\r\n\r\nInput parameters:\r\n - AnimationState Instance (AnimationState)\r\n - mix (Transform)\r\n\r\nOutput parameters:\r\n - mix (Transform)\r\n")]
    [VisualLogicBlock("AddMixingTransform", "UnityEngine/AnimationState", ParentName = "AnimationState Do")]
    public class AnimationStateAddMixingTransformDo1 : LogicBlock
    {
        public Variable AnimationStateIn;
        public Variable mixIn;
        public Variable mixOut;
        public Variable result;
        public Variable errorMessage;
        
        public AnimationStateAddMixingTransformDo1()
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
            // A reference cast lets a null transform through unchanged, but a non-Transform value
            // throws here rather than reaching the Error trigger.
            AnimationStateInObj.AddMixingTransform((UnityEngine.Transform)mixIn.Value);
            mixOut.Value = mixIn.Value;
            result.Value = AnimationStateInObj;
            ActivateTrigger();
        }
    }
}
