/*
 * Exposes Vector3.normalized as a getter block. On In it reads one vector, writes its unit-length
 * direction to normalizedOut, and fires Exit and the custom triggers. It has no pass-through
 * output.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("normalized", "Math/Vector3", ParentName = "Vector3 Get")]
    [VisualLogicBlockDescription("Return normalized (Vector3) property of Vector3")]
    public class Vector3normalizedGet : LogicBlock
    {
        public Variable Vector3In;

        public Variable normalizedOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            var p = (UnityEngine.Vector3)Vector3In.Value;

            // (0,0,2) gives (0,0,1), and a near-zero vector gives the zero vector. The local p
            // itself stays unchanged.
            normalizedOut.Value = p.normalized;

            ActivateTrigger();
			ActivateCustomTriggers();
        }
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
    }
}
