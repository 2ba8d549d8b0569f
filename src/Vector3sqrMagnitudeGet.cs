/*
 * Exposes Vector3.sqrMagnitude as a getter block. On In it reads one vector, writes its squared
 * length to sqrmagnitudeOut, and fires Exit and the custom triggers. It has no pass-through
 * output.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("sqrMagnitude", "Math/Vector3", ParentName = "Vector3 Get")]
    [VisualLogicBlockDescription("Return sqrMagnitude (Single) property of Vector3")]
    public class Vector3sqrMagnitudeGet : LogicBlock
    {
        public Variable Vector3In;

        public Variable sqrmagnitudeOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            var p = (UnityEngine.Vector3)Vector3In.Value;

            // (3,4,0) gives 9 + 16 = 25. No square root is taken, so comparing against a squared
            // threshold avoids that cost.
            sqrmagnitudeOut.Value = p.sqrMagnitude;

            ActivateTrigger();
			ActivateCustomTriggers();
        }
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
    }
}
