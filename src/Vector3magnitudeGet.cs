/*
 * Exposes Vector3.magnitude as a getter block. On In it reads one vector, writes its length to
 * magnitudeOut, and fires Exit and the custom triggers. Unlike the Do blocks, it does not echo its
 * input.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("magnitude", "Math/Vector3", ParentName = "Vector3 Get")]
    [VisualLogicBlockDescription("Return magnitude (Single) property of Vector3")]
    public class Vector3magnitudeGet : LogicBlock
    {
        public Variable Vector3In;

        public Variable magnitudeOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            var p = (UnityEngine.Vector3)Vector3In.Value;

            // (3,4,0) has magnitude 5, the square root of 9 + 16.
            magnitudeOut.Value = p.magnitude;

            ActivateTrigger();
			ActivateCustomTriggers();
        }
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
    }
}
