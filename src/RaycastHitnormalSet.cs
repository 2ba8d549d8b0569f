/*
 * Replaces the normal of a RaycastHit. On entry it copies the input hit, sets normal from a
 * Vector3 input, writes the copy to RaycastHitOut, then fires its default trigger and its custom
 * triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets normal (Vector3) property of RaycastHit")]
    [VisualLogicBlock("normal", "UnityEngine/RaycastHit", ParentName = "RaycastHit Set")]
    public class RaycastHitnormalSet : LogicBlock
    {
		public Variable RaycastHitIn;
		public Variable normalIn;
		public Variable RaycastHitOut;
		public Variable errorMessage;
 
        public RaycastHitnormalSet()
        {
		}
		
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
		}
		
        [EntryTrigger()]
		public void In()
		{
			// RaycastHit is a struct, so changing this copy leaves RaycastHitIn as it was; only
			// RaycastHitOut holds the new normal.
			UnityEngine.RaycastHit instance = (UnityEngine.RaycastHit)(RaycastHitIn.Value);
			instance.normal = (UnityEngine.Vector3)(normalIn.Value);
			RaycastHitOut.Value = instance;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
