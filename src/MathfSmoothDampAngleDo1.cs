/*
 * Wraps the four-argument Mathf.SmoothDampAngle as a logic block: In takes one damped step from
 * current toward target and writes the angle to result. The changed velocity goes to
 * currentVelocityOut and the other inputs are copied, then Exit and the custom triggers are
 * activated.
 */
using System;
using System.Xml.Serialization;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("SmoothDampAngle", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescriptionAttribute(@"Mathf.SmoothDampAngle()

Input parameters:
 - current (Single)
 - target (Single)
 - currentVelocity (Single)
 - smoothTime (Single)

Output parameters:
 - current (Single)
 - target (Single)
 - currentVelocity (Single)
 - smoothTime (Single)
 - result (Single)
")]
    public class MathfSmoothDampAngleDo1 : LogicBlock
    {
        public Variable currentIn;
        public Variable currentOut;
        public Variable targetIn;
        public Variable targetOut;
        public Variable currentVelocityIn;
        public Variable currentVelocityOut;
        public Variable smoothTimeIn;
        public Variable smoothTimeOut;
        public Variable result;
		
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The call updates velocity by ref through this local, and only the updated value
            // reaches currentVelocityOut. Feeding that output into currentVelocityIn on the next
            // call keeps the motion continuous.
            float currentVelocityInTmp = (float) currentVelocityIn.Value;
            // Without maxSpeed or deltaTime, the speed is uncapped and Time.deltaTime is the step
            // length.
            result.Value = UnityEngine.Mathf.SmoothDampAngle((float) currentIn.Value, (float) targetIn.Value, ref currentVelocityInTmp, (float) smoothTimeIn.Value);
            currentOut.Value = currentIn.Value;
            targetOut.Value = targetIn.Value;
            currentVelocityOut.Value = currentVelocityInTmp;
            smoothTimeOut.Value = smoothTimeIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
