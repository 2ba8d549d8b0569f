/*
 * Wraps Mathf.NextPowerOfTwo as a logic block: In writes to result the smallest power of two that
 * is not below the integer input. It copies the input to valueOut, then activates Exit and the
 * custom triggers.
 */
using System;
using System.Xml.Serialization;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("NextPowerOfTwo", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescriptionAttribute(@"Mathf.NextPowerOfTwo()

Input parameters:
 - value (Int32)

Output parameters:
 - value (Int32)
 - result (Int32)
")]
    public class MathfNextPowerOfTwoDo : LogicBlock
    {
        public Variable valueIn;
        public Variable valueOut;
        public Variable result;
		
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Example: 100 gives 128, and 128, already a power of two, stays 128.
            result.Value = UnityEngine.Mathf.NextPowerOfTwo((int) valueIn.Value);
            valueOut.Value = valueIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
