/*
 * Wraps Vector3.Reflect as a visual logic block. On In it mirrors inDirection off the plane
 * defined by inNormal and writes the bounced vector to result. It copies both inputs to their
 * outputs and fires Exit and the custom triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Reflect", "Math/Vector3", ParentName = "Vector3 Do")]
    [VisualLogicBlockDescription(
        @"Vector3.Reflect()

Input parameters:
 - inDirection (Vector3)
 - inNormal (Vector3)

Output parameters:
 - inDirection (Vector3)
 - inNormal (Vector3)
 - result (Vector3)
")]
    public class Vector3ReflectDo : LogicBlock
    {
        public Variable inDirectionIn;
        public Variable inDirectionOut;

        public Variable inNormalIn;
        public Variable inNormalOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The formula subtracts twice the component along inNormal, so it assumes inNormal is
            // unit length. (1,-1,0) off (0,1,0) gives (1,1,0), while a normal of (0,2,0) would
            // give (1,7,0).
            result.Value = UnityEngine.Vector3.Reflect((UnityEngine.Vector3)inDirectionIn.Value, (UnityEngine.Vector3)inNormalIn.Value);
            
            inDirectionOut.Value = inDirectionIn.Value;     
            inNormalOut.Value = inNormalIn.Value;     

            // Triggers fire only after result and both echoes are set.
            ActivateTrigger();
			ActivateCustomTriggers();
        }
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
    }
}
