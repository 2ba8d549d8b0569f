/*
 * Exposes Mathf.ClosestPowerOfTwo as a logic block: In reads the integer input, writes the nearest
 * power of two to result and copies the input to valueOut. It then activates its trigger, with
 * Exit the only one registered, and the custom triggers.
 */
using System;
using System.Xml.Serialization;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("ClosestPowerOfTwo", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescriptionAttribute(@"Mathf.ClosestPowerOfTwo()

Input parameters:
 - value (Int32)

Output parameters:
 - value (Int32)
 - result (Int32)
")]
    public class MathfClosestPowerOfTwoDo : LogicBlock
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
            // Example: 10 lies 2 from 8 and 6 from 16, so result becomes 8.
            result.Value = UnityEngine.Mathf.ClosestPowerOfTwo((int) valueIn.Value);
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
