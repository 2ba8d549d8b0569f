/*
 * Wraps Vector3.Lerp as a visual logic block. On In it blends the from and to vectors by t into
 * result, copies all three inputs to their outputs, and fires Exit and the custom triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Lerp", "Math/Vector3", ParentName = "Vector3 Do")]
    [VisualLogicBlockDescription(
        @"Vector3.Lerp()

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
    public class Vector3LerpDo : LogicBlock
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
            // Vector3.Lerp clamps t to 0..1. From (0,0,0) to (10,0,0), t = 0.25 gives (2.5,0,0),
            // and t = 1.5 gives (10,0,0).
            result.Value = UnityEngine.Vector3.Lerp((UnityEngine.Vector3)fromIn.Value, (UnityEngine.Vector3)toIn.Value, (System.Single)tIn.Value);
            
            fromOut.Value = fromIn.Value;     
            toOut.Value = toIn.Value;     
            // tOut repeats t as given, not as clamped, so 1.5 stays 1.5.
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
