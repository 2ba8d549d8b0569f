/*
 * Wraps the six-argument Mathf.SmoothDampAngle as a logic block, where the graph sets both the
 * speed cap and the step length. In takes one damped step from current toward target and writes
 * the angle to result. The changed velocity goes to currentVelocityOut and every other input is
 * copied unchanged, then Exit and the custom triggers are activated.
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
 - deltaTime (Single)

Output parameters:
 - current (Single)
 - target (Single)
 - currentVelocity (Single)
 - smoothTime (Single)
 - maxSpeed (Single)
 - deltaTime (Single)
 - result (Single)
")]
    public class MathfSmoothDampAngleDo2 : LogicBlock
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
        public Variable deltaTimeIn;
        public Variable deltaTimeOut;
        public Variable result;
		
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The call updates velocity by ref, so it works on this local, which is later written
            // to currentVelocityOut. Wiring that output back to currentVelocityIn keeps the
            // damping continuous across calls.
            float currentVelocityInTmp = (float) currentVelocityIn.Value;
            // Angles are compared the short way around: current 350 and target 10 move up through
            // 0, not down through 180. deltaTimeIn replaces the frame time as the step length.
            result.Value = UnityEngine.Mathf.SmoothDampAngle((float) currentIn.Value, (float) targetIn.Value, ref currentVelocityInTmp, (float) smoothTimeIn.Value, (float) maxSpeedIn.Value, (float) deltaTimeIn.Value);
            currentOut.Value = currentIn.Value;
            targetOut.Value = targetIn.Value;
            currentVelocityOut.Value = currentVelocityInTmp;
            smoothTimeOut.Value = smoothTimeIn.Value;
            maxSpeedOut.Value = maxSpeedIn.Value;
            deltaTimeOut.Value = deltaTimeIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
