/*
 * Creates a new UnityEngine.SleepTimeout object in result and fires the parameterless trigger. If
 * anything inside the try throws, errorMessage receives a fixed message and Error fires instead.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("SleepTimeout Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of SleepTimeout)\r\n - errorMessage (String)\r\n")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("Instance", "UnityEngine/SleepTimeout", ParentName = "SleepTimeout Create")]
    public class SleepTimeoutConstructor : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable result;
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public SleepTimeoutConstructor()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            // ActivateTrigger sits inside the try, so an exception raised while that trigger runs
            // is also caught and reported as a creation error. By then result has already been set
            // and the exit path has started.
            try
            {
                result.Value = new UnityEngine.SleepTimeout();
                ActivateTrigger();
            }
            catch
            {
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }
    }
}
