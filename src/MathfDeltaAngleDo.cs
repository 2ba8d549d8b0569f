/*
 * Wraps Mathf.DeltaAngle as a logic block: In computes the shortest signed angle in degrees from
 * current to target and copies both inputs to their outputs. It then activates Exit and the custom
 * triggers.
 */
using System;
using System.Xml.Serialization;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("DeltaAngle", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescriptionAttribute(@"Mathf.DeltaAngle()

Input parameters:
 - current (Single)
 - target (Single)

Output parameters:
 - current (Single)
 - target (Single)
 - result (Single)
")]
    public class MathfDeltaAngleDo : LogicBlock
    {
        public Variable currentIn;
        public Variable currentOut;
        public Variable targetIn;
        public Variable targetOut;
        public Variable result;
		
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The result stays within -180 to 180: current 350 and target 10 give 20, not -340,
            // and current 1080 with target 90 gives 90.
            result.Value = UnityEngine.Mathf.DeltaAngle((float) currentIn.Value, (float) targetIn.Value);
            currentOut.Value = currentIn.Value;
            targetOut.Value = targetIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
