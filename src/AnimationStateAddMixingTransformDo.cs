/*
 * Wraps the three-argument AnimationState.AddMixingTransform call as a logic block. In reads the
 * state, transform and flag from input variables, makes the call, copies both inputs to their
 * outputs and the state to result, then fires the parameterless trigger. A missing or wrong-typed
 * state instead sets errorMessage and fires Error, and no call is made. OnInitializeDefaultData
 * registers the Exit and Error outputs.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("AddMixingTransform", "UnityEngine/AnimationState", ParentName = "AnimationState Do")]
    [VisualLogicBlockDescription("AnimationState.AddMixingTransform()\r\n\r\nInput parameters:\r\n - AnimationState Instance (AnimationState)\r\n - mix (Transform)\r\n - recursive (Boolean)\r\n\r\nOutput parameters:\r\n - mix (Transform)\r\n - recursive (Boolean)\r\n")]
    public class AnimationStateAddMixingTransformDo : LogicBlock
    {
        public Variable AnimationStateIn;
        public Variable mixIn;
        public Variable recursiveIn;
        public Variable mixOut;
        public Variable recursiveOut;
        public Variable result;
        public Variable errorMessage;
        
        public AnimationStateAddMixingTransformDo()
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
            // The as cast gives null both for an empty variable and for a value of another type,
            // so both cases take the Error branch.
            UnityEngine.AnimationState AnimationStateInObj = AnimationStateIn.Value as UnityEngine.AnimationState;
            if (AnimationStateInObj == null)
            {
                errorMessage.Value = "AnimationState Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // recursiveIn must hold a boxed bool: a null or any other type throws here rather than
            // reaching the Error trigger.
            AnimationStateInObj.AddMixingTransform((UnityEngine.Transform)mixIn.Value, (System.Boolean)recursiveIn.Value);
            mixOut.Value = mixIn.Value;
            recursiveOut.Value = recursiveIn.Value;
            result.Value = AnimationStateInObj;
            ActivateTrigger();
        }
    }
}
