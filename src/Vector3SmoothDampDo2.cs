/*
 * Wraps the Vector3.SmoothDamp overload that takes both maxSpeed and deltaTime as a visual logic
 * block. Because deltaTime comes from a port, the damping can follow any clock the graph supplies
 * instead of Unity's frame time. On In it writes the damped position to result and the updated
 * velocity to currentVelocityOut. It echoes the other inputs and fires Exit and the custom
 * triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SmoothDamp", "Math/Vector3", ParentName = "Vector3 Do")]
    [VisualLogicBlockDescription(
        @"Vector3.SmoothDamp()

Input parameters:
 - current (Vector3)
 - target (Vector3)
 - currentVelocity (Vector3)
 - smoothTime (Single)
 - maxSpeed (Single)
 - deltaTime (Single)

Output parameters:
 - current (Vector3)
 - target (Vector3)
 - currentVelocity (Vector3)
 - smoothTime (Single)
 - maxSpeed (Single)
 - deltaTime (Single)
 - result (Vector3)
")]
    public class Vector3SmoothDampDo2 : LogicBlock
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
            // The ref call below needs a local, and writing to it leaves currentVelocityIn
            // unchanged.
            var currentVelocity = (UnityEngine.Vector3)currentVelocityIn.Value;
            // The step size scales with the supplied deltaTime. The same inputs with a larger
            // deltaTime move the result further toward target, within the maxSpeed cap.
            result.Value = UnityEngine.Vector3.SmoothDamp((UnityEngine.Vector3)currentIn.Value, (UnityEngine.Vector3)targetIn.Value, ref currentVelocity, (System.Single)smoothTimeIn.Value, (System.Single)maxSpeedIn.Value, (System.Single)deltaTimeIn.Value);
            
            currentOut.Value = currentIn.Value;     
            targetOut.Value = targetIn.Value;     
            // The updated velocity appears only here. Loop it back into currentVelocityIn, and
            // result into currentIn, for continuous motion. currentOut still holds the old
            // position.
            currentVelocityOut.Value = currentVelocity;     
            smoothTimeOut.Value = smoothTimeIn.Value;     
            maxSpeedOut.Value = maxSpeedIn.Value;     
            // deltaTime is echoed unchanged, like smoothTime and maxSpeed.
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
