/*
 * Wraps Vector3.Project as a visual logic block. On In it projects vector onto the line of
 * onNormal and writes the projection to result. It echoes both inputs and fires Exit and the
 * custom triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Project", "Math/Vector3", ParentName = "Vector3 Do")]
    [VisualLogicBlockDescription(
        @"Vector3.Project()

Input parameters:
 - vector (Vector3)
 - onNormal (Vector3)

Output parameters:
 - vector (Vector3)
 - onNormal (Vector3)
 - result (Vector3)
")]
    public class Vector3ProjectDo : LogicBlock
    {
        public Variable vectorIn;
        public Variable vectorOut;

        public Variable onNormalIn;
        public Variable onNormalOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The projection divides by onNormal's squared length, so onNormal need not be unit
            // length. (2,3,0) onto (1,0,0) or onto (5,0,0) both give (2,0,0), and a near-zero
            // onNormal yields the zero vector.
            result.Value = UnityEngine.Vector3.Project((UnityEngine.Vector3)vectorIn.Value, (UnityEngine.Vector3)onNormalIn.Value);
            
            vectorOut.Value = vectorIn.Value;     
            onNormalOut.Value = onNormalIn.Value;     

            // Outputs are complete before the triggers fire.
            ActivateTrigger();
			ActivateCustomTriggers();
        }
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
    }
}
