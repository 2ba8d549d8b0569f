/*
 * Wraps the Vector3.SmoothDamp overload that takes maxSpeed as a visual logic block. On In it
 * damps current toward target and writes the new position to result. The updated velocity goes to
 * currentVelocityOut, while the other inputs are echoed unchanged. It then fires Exit and the
 * custom triggers. The time step inside this overload comes from Unity's Time.deltaTime.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(
        @"Vector3.SmoothDamp()

Input parameters:
 - current (Vector3)
 - target (Vector3)
 - currentVelocity (Vector3)
 - smoothTime (Single)
 - maxSpeed (Single)

Output parameters:
 - current (Vector3)
 - target (Vector3)
 - currentVelocity (Vector3)
 - smoothTime (Single)
 - maxSpeed (Single)
 - result (Vector3)
")]
    [VisualLogicBlock("SmoothDamp", "Math/Vector3", ParentName = "Vector3 Do")]
    public class Vector3SmoothDampDo : LogicBlock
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
            // SmoothDamp updates velocity through a ref parameter, so it works on this local
            // struct copy. currentVelocityIn itself is never written.
            var currentVelocity = (UnityEngine.Vector3)currentVelocityIn.Value;
            // smoothTime sets roughly how long reaching the target takes, and maxSpeed caps how
            // fast the position may move.
            result.Value = UnityEngine.Vector3.SmoothDamp((UnityEngine.Vector3)currentIn.Value, (UnityEngine.Vector3)targetIn.Value, ref currentVelocity, (System.Single)smoothTimeIn.Value, (System.Single)maxSpeedIn.Value);
            
            currentOut.Value = currentIn.Value;     
            targetOut.Value = targetIn.Value;     
            // This is the only output that differs from its input. To keep momentum between calls,
            // wire currentVelocityOut back into currentVelocityIn and result into currentIn.
            currentVelocityOut.Value = currentVelocity;     
            smoothTimeOut.Value = smoothTimeIn.Value;     
            maxSpeedOut.Value = maxSpeedIn.Value;     

            // Triggers fire once position, velocity and echoes are all set.
            ActivateTrigger();
			ActivateCustomTriggers();
        }
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
    }
}
