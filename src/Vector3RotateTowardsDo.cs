/*
 * Wraps Vector3.RotateTowards as a visual logic block. On In it turns current toward target by a
 * limited angle, changes its length by a limited amount, and writes the new vector to result. It
 * copies all four inputs unchanged to their outputs, then fires Exit and the custom triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("RotateTowards", "Math/Vector3", ParentName = "Vector3 Do")]
    [VisualLogicBlockDescription(
        @"Vector3.RotateTowards()

Input parameters:
 - current (Vector3)
 - target (Vector3)
 - maxRadiansDelta (Single)
 - maxMagnitudeDelta (Single)

Output parameters:
 - current (Vector3)
 - target (Vector3)
 - maxRadiansDelta (Single)
 - maxMagnitudeDelta (Single)
 - result (Vector3)
")]
    public class Vector3RotateTowardsDo : LogicBlock
    {
        public Variable currentIn;
        public Variable currentOut;

        public Variable targetIn;
        public Variable targetOut;

        /// <summary>
        /// The angle limit is in radians, not degrees.
        /// </summary>
        public Variable maxRadiansDeltaIn;
        public Variable maxRadiansDeltaOut;

        public Variable maxMagnitudeDeltaIn;
        public Variable maxMagnitudeDeltaOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The direction turns by at most maxRadiansDelta and the length changes by at most
            // maxMagnitudeDelta. From (1,0,0) toward (0,1,0), 0.785 radians (about 45°) with a
            // magnitude delta of 0 gives about (0.707,0.707,0).
            result.Value = UnityEngine.Vector3.RotateTowards((UnityEngine.Vector3)currentIn.Value, (UnityEngine.Vector3)targetIn.Value, (System.Single)maxRadiansDeltaIn.Value, (System.Single)maxMagnitudeDeltaIn.Value);
            
            // currentOut is the unrotated vector. Repeated turning needs result fed back into
            // currentIn.
            currentOut.Value = currentIn.Value;     
            targetOut.Value = targetIn.Value;     
            maxRadiansDeltaOut.Value = maxRadiansDeltaIn.Value;     
            maxMagnitudeDeltaOut.Value = maxMagnitudeDeltaIn.Value;     

            ActivateTrigger();
			ActivateCustomTriggers();
        }
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
    }
}
