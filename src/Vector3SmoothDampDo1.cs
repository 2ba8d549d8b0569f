/*
 * Wraps the Vector3.SmoothDamp overload without maxSpeed as a visual logic block. It shares its
 * display name with the other SmoothDamp blocks and differs from them by its ports. On In it damps
 * current toward target, writes the position to result and the updated velocity to
 * currentVelocityOut, echoes the remaining inputs, and fires Exit and the custom triggers.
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

Output parameters:
 - current (Vector3)
 - target (Vector3)
 - currentVelocity (Vector3)
 - smoothTime (Single)
 - result (Vector3)
")]
    [VisualLogicBlock("SmoothDamp", "Math/Vector3", ParentName = "Vector3 Do")]
    public class Vector3SmoothDampDo1 : LogicBlock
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
            // The ref call below needs a local. The updated velocity lands here, never in
            // currentVelocityIn.
            var currentVelocity = (UnityEngine.Vector3)currentVelocityIn.Value;
            // With no maxSpeed argument the speed is not capped, and the step uses Unity's
            // Time.deltaTime.
            result.Value = UnityEngine.Vector3.SmoothDamp((UnityEngine.Vector3)currentIn.Value, (UnityEngine.Vector3)targetIn.Value, ref currentVelocity, (System.Single)smoothTimeIn.Value);
            
            currentOut.Value = currentIn.Value;     
            targetOut.Value = targetIn.Value;     
            // Feed this back into currentVelocityIn, and result into currentIn, so the next call
            // continues the same motion. currentOut only repeats the old position.
            currentVelocityOut.Value = currentVelocity;     
            smoothTimeOut.Value = smoothTimeIn.Value;     

            // Trigger calls come after every output assignment.
            ActivateTrigger();
			ActivateCustomTriggers();
        }
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
    }
}
