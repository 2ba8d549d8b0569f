/*
 * Wraps Vector3.MoveTowards as a visual logic block. On In it steps current toward target by at
 * most maxDistanceDelta and writes the new point to result. It echoes the three inputs and then
 * fires Exit and the custom triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("MoveTowards", "Math/Vector3", ParentName = "Vector3 Do")]
    [VisualLogicBlockDescription(
        @"Vector3.MoveTowards()

Input parameters:
 - current (Vector3)
 - target (Vector3)
 - maxDistanceDelta (Single)

Output parameters:
 - current (Vector3)
 - target (Vector3)
 - maxDistanceDelta (Single)
 - result (Vector3)
")]
    public class Vector3MoveTowardsDo : LogicBlock
    {
        public Variable currentIn;
        public Variable currentOut;

        public Variable targetIn;
        public Variable targetOut;

        public Variable maxDistanceDeltaIn;
        public Variable maxDistanceDeltaOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The step never overshoots. From (0,0,0) toward (10,0,0), maxDistanceDelta 3 gives
            // (3,0,0), and 20 lands exactly on (10,0,0).
            result.Value = UnityEngine.Vector3.MoveTowards((UnityEngine.Vector3)currentIn.Value, (UnityEngine.Vector3)targetIn.Value, (System.Single)maxDistanceDeltaIn.Value);
            
            // currentOut repeats the starting point, not the moved one. To advance on the next
            // call, result has to be wired back into currentIn.
            currentOut.Value = currentIn.Value;     
            targetOut.Value = targetIn.Value;     
            maxDistanceDeltaOut.Value = maxDistanceDeltaIn.Value;     

            ActivateTrigger();
			ActivateCustomTriggers();
        }
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
    }
}
