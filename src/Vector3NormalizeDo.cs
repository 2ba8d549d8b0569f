/*
 * Wraps Vector3.Normalize as a visual logic block. On In it writes the unit-length version of the
 * input vector to result, passes the original through to valueOut, and fires Exit and the custom
 * triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(
        @"Vector3.Normalize()

Input parameters:
 - value (Vector3)

Output parameters:
 - value (Vector3)
 - result (Vector3)
")]
    [VisualLogicBlock("Normalize", "Math/Vector3", ParentName = "Vector3 Do")]
    public class Vector3NormalizeDo : LogicBlock
    {
        public Variable valueIn;
        public Variable valueOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // (3,4,0) becomes (0.6,0.8,0). A zero or near-zero vector yields the zero vector
            // instead of dividing by zero.
            result.Value = UnityEngine.Vector3.Normalize((UnityEngine.Vector3)valueIn.Value);
            
            // This is the original, unnormalized vector.
            valueOut.Value = valueIn.Value;     

            ActivateTrigger();
			ActivateCustomTriggers();
        }
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
    }
}
