/*
 * Wraps Vector3.Cross as a visual logic block. When In fires, it reads the two input vectors and
 * writes their cross product to result. It then copies both inputs unchanged to their outputs and
 * fires the Exit trigger and the custom triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Cross", "Math/Vector3", ParentName = "Vector3 Do")]
    [VisualLogicBlockDescription(
        @"Vector3.Cross()

Input parameters:
 - lhs (Vector3)
 - rhs (Vector3)

Output parameters:
 - lhs (Vector3)
 - rhs (Vector3)
 - result (Vector3)
")]
    public class Vector3CrossDo : LogicBlock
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
            // Operand order matters: (1,0,0) × (0,1,0) gives (0,0,1), while swapping lhs and rhs
            // gives (0,0,-1).
            result.Value = UnityEngine.Vector3.Cross((UnityEngine.Vector3)lhsIn.Value, (UnityEngine.Vector3)rhsIn.Value);
            
            lhsOut.Value = lhsIn.Value;     
            rhsOut.Value = rhsIn.Value;     

            // Every output is written before either trigger call, so anything these calls start
            // sees this call's values.
            ActivateTrigger();
			ActivateCustomTriggers();
        }
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
    }
}
