/*
 * Wraps Vector3.Dot as a visual logic block. On In it stores the scalar dot product of two vectors
 * in result, passes both vectors through unchanged, and then fires Exit and the custom triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Dot", "Math/Vector3", ParentName = "Vector3 Do")]
    [VisualLogicBlockDescription(
        @"Vector3.Dot()

Input parameters:
 - lhs (Vector3)
 - rhs (Vector3)

Output parameters:
 - lhs (Vector3)
 - rhs (Vector3)
 - result (Single)
")]
    public class Vector3DotDo : LogicBlock
    {
        public Variable lhsIn;
        public Variable lhsOut;

        public Variable rhsIn;
        public Variable rhsOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // For (1,2,3) and (4,5,6) the sum of component products is 4 + 10 + 18 = 32;
            // perpendicular vectors give 0.
            result.Value = UnityEngine.Vector3.Dot((UnityEngine.Vector3)lhsIn.Value, (UnityEngine.Vector3)rhsIn.Value);
            
            lhsOut.Value = lhsIn.Value;     
            rhsOut.Value = rhsIn.Value;     

            // If a cast above throws, no output is written and neither trigger call is reached.
            ActivateTrigger();
			ActivateCustomTriggers();
        }
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
    }
}
