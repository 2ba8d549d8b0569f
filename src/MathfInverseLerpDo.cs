/*
 * Wraps Mathf.InverseLerp as a logic block: In finds where value sits between from and to as a
 * fraction and writes it to result. It copies all three inputs to their outputs, then activates
 * Exit and the custom triggers.
 */
using System;
using System.Xml.Serialization;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("InverseLerp", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescriptionAttribute(@"Mathf.InverseLerp()

Input parameters:
 - from (Single)
 - to (Single)
 - value (Single)

Output parameters:
 - from (Single)
 - to (Single)
 - value (Single)
 - result (Single)
")]
    public class MathfInverseLerpDo : LogicBlock
    {
        public Variable fromIn;
        public Variable fromOut;
        public Variable toIn;
        public Variable toOut;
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
            // The fraction is clamped to 0..1: from 10, to 20 and value 15 give 0.5, while value
            // 25 gives 1. When from equals to, the result is 0.
            result.Value = UnityEngine.Mathf.InverseLerp((float) fromIn.Value, (float) toIn.Value, (float) valueIn.Value);
            fromOut.Value = fromIn.Value;
            toOut.Value = toIn.Value;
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
