/*
 * Replaces the origin of a Ray. On entry it copies RayIn, sets origin from a Vector3 input, writes
 * the copy to RayOut, then fires its default trigger and its custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets origin (Vector3) property of Ray")]
    [VisualLogicBlock("origin", "UnityEngine/Ray", ParentName = "Ray Set")]
    public class RayoriginSet : LogicBlock
    {
		public Variable RayIn;
		public Variable originIn;
		public Variable RayOut;
		public Variable errorMessage;
 
        public RayoriginSet()
        {
		}
		
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
		}
		
        [EntryTrigger()]
		public void In()
		{
			// Ray is a struct, so this local is a copy. RayIn keeps its old origin, and the
			// direction carries over unchanged into RayOut.
			UnityEngine.Ray instance = (UnityEngine.Ray)(RayIn.Value);
			instance.origin = (UnityEngine.Vector3)(originIn.Value);
			RayOut.Value = instance;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
