/*
 * Wraps Mathf.PingPong as a logic block: In bounces t back and forth between 0 and length and
 * writes that value to result. It copies t and length to their outputs, then activates Exit and
 * the custom triggers.
 */
using System;
using System.Xml.Serialization;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("PingPong", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescriptionAttribute(@"Mathf.PingPong()

Input parameters:
 - t (Single)
 - length (Single)

Output parameters:
 - t (Single)
 - length (Single)
 - result (Single)
")]
    public class MathfPingPongDo : LogicBlock
    {
        public Variable tIn;
        public Variable tOut;
        public Variable lengthIn;
        public Variable lengthOut;
        public Variable result;
		
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Example with length 2: t 1 gives 1, t 3 gives 1 on the way back down, and t 4 gives
            // 0.
            result.Value = UnityEngine.Mathf.PingPong((float) tIn.Value, (float) lengthIn.Value);
            tOut.Value = tIn.Value;
            lengthOut.Value = lengthIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
