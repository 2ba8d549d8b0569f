/*
 * Replaces the point of a RaycastHit. On entry it copies the input hit, sets point from a Vector3
 * input, writes the copy to RaycastHitOut, then fires its default trigger and its custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets point (Vector3) property of RaycastHit")]
    [VisualLogicBlock("point", "UnityEngine/RaycastHit", ParentName = "RaycastHit Set")]
    public class RaycastHitpointSet : LogicBlock
    {
		public Variable RaycastHitIn;
		public Variable pointIn;
		public Variable RaycastHitOut;
		public Variable errorMessage;
 
        public RaycastHitpointSet()
        {
		}
		
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
		}
		
        [EntryTrigger()]
		public void In()
		{
			// This local is a struct copy, so RaycastHitIn keeps its old point. pointIn must hold
			// a Vector3, or the cast below throws.
			UnityEngine.RaycastHit instance = (UnityEngine.RaycastHit)(RaycastHitIn.Value);
			instance.point = (UnityEngine.Vector3)(pointIn.Value);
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
