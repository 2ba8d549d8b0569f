/*
 * Wraps the five-argument Mathf.SmoothDampAngle as a logic block: In takes one damped step from
 * current toward target and writes the new angle to result. The changed velocity goes to
 * currentVelocityOut and the other inputs are copied unchanged, then Exit and the custom triggers
 * are activated. Velocity is the state carried between steps, so a graph calling this repeatedly
 * must feed currentVelocityOut back into currentVelocityIn.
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
 - maxSpeed (Single)

Output parameters:
 - current (Single)
 - target (Single)
 - currentVelocity (Single)
 - smoothTime (Single)
 - maxSpeed (Single)
 - result (Single)
")]
    public class MathfSmoothDampAngleDo : LogicBlock
    {
        public Variable currentIn;
        public Variable currentOut;
        public Variable targetIn;
        public Variable targetOut;
        public Variable currentVelocityIn;
        public Variable currentVelocityOut;
        public Variable smoothTimeIn;
        public Variable smoothTimeOut;
        public Variable maxSpeedIn;
        public Variable maxSpeedOut;
        public Variable result;
		
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // SmoothDampAngle takes velocity by ref, so it is read into a local that the call
            // updates and that is later written out.
            float currentVelocityInTmp = (float) currentVelocityIn.Value;
            // maxSpeed caps how fast the angle may change, and Time.deltaTime is the step length
            // because no deltaTime is passed.
            result.Value = UnityEngine.Mathf.SmoothDampAngle((float) currentIn.Value, (float) targetIn.Value, ref currentVelocityInTmp, (float) smoothTimeIn.Value, (float) maxSpeedIn.Value);
            currentOut.Value = currentIn.Value;
            targetOut.Value = targetIn.Value;
            currentVelocityOut.Value = currentVelocityInTmp;
            smoothTimeOut.Value = smoothTimeIn.Value;
            maxSpeedOut.Value = maxSpeedIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
