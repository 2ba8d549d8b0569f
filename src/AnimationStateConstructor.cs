/*
 * Creates a new AnimationState when In is triggered, stores it in result and fires the
 * parameterless trigger. Any exception from construction is caught and its details dropped; a
 * fixed errorMessage is written and the Error trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Instance", "UnityEngine/AnimationState", ParentName = "AnimationState Create")]
    [VisualLogicBlockDescription("AnimationState Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of AnimationState)\r\n - errorMessage (String)\r\n")]
    public class AnimationStateConstructor : LogicBlock
    {
        public Variable result;
        public Variable errorMessage;
        
        public AnimationStateConstructor()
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
            try
            {
                result.Value = new UnityEngine.AnimationState();
                ActivateTrigger();
            }
            catch
            {
                // The catch keeps no exception variable, so this fixed text is the only detail the
                // graph receives.
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }
    }
}
