/*
 * Wraps Vector3.Slerp as a visual logic block. On In it interpolates from toward to along an arc
 * by t and writes the vector to result. It copies all three inputs to their outputs and fires Exit
 * and the custom triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(
        @"Vector3.Slerp()

Input parameters:
 - from (Vector3)
 - to (Vector3)
 - t (Single)

Output parameters:
 - from (Vector3)
 - to (Vector3)
 - t (Single)
 - result (Vector3)
")]
    [VisualLogicBlock("Slerp", "Math/Vector3", ParentName = "Vector3 Do")]
    public class Vector3SlerpDo : LogicBlock
    {
        public Variable fromIn;
        public Variable fromOut;

        public Variable toIn;
        public Variable toOut;

        public Variable tIn;
        public Variable tOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // t is clamped to 0..1 and the path follows the arc. From (1,0,0) to (0,1,0) at t =
            // 0.5 this gives about (0.707,0.707,0), where Lerp would give (0.5,0.5,0).
            result.Value = UnityEngine.Vector3.Slerp((UnityEngine.Vector3)fromIn.Value, (UnityEngine.Vector3)toIn.Value, (System.Single)tIn.Value);
            
            fromOut.Value = fromIn.Value;     
            toOut.Value = toIn.Value;     
            // t is echoed as supplied, even when Slerp clamped it.
            tOut.Value = tIn.Value;     

            ActivateTrigger();
			ActivateCustomTriggers();
        }
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
    }
}
