/*
 * Wraps Vector3.Scale as a visual logic block. On In it multiplies two vectors component by
 * component into result, echoes both inputs, and fires Exit and the custom triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Scale", "Math/Vector3", ParentName = "Vector3 Do")]
    [VisualLogicBlockDescription(
        @"Vector3.Scale()

Input parameters:
 - a (Vector3)
 - b (Vector3)

Output parameters:
 - a (Vector3)
 - b (Vector3)
 - result (Vector3)
")]
    public class Vector3ScaleDo : LogicBlock
    {
        public Variable aIn;
        public Variable aOut;

        public Variable bIn;
        public Variable bOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Each axis is multiplied separately, unlike Dot or Cross: (1,2,3) and (4,5,6) give
            // (4,10,18).
            result.Value = UnityEngine.Vector3.Scale((UnityEngine.Vector3)aIn.Value, (UnityEngine.Vector3)bIn.Value);
            
            aOut.Value = aIn.Value;     
            bOut.Value = bIn.Value;     

            // All three outputs are assigned before the triggers run.
            ActivateTrigger();
			ActivateCustomTriggers();
        }
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
    }
}
