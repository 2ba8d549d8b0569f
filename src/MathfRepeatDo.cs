/*
 * Wraps Mathf.Repeat as a logic block: In wraps t into the range from 0 up to length and stores it
 * in result. It copies t and length to their outputs, then activates Exit and the custom triggers.
 */
using System;
using System.Xml.Serialization;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("Repeat", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescriptionAttribute(@"Mathf.Repeat()

Input parameters:
 - t (Single)
 - length (Single)

Output parameters:
 - t (Single)
 - length (Single)
 - result (Single)
")]
    public class MathfRepeatDo : LogicBlock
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
            // Unlike the % operator, a negative t wraps upward: t 5 with length 2 gives 1, and t
            // -1 with length 3 gives 2.
            result.Value = UnityEngine.Mathf.Repeat((float) tIn.Value, (float) lengthIn.Value);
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
