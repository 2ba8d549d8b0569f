/*
 * Replaces the direction of a Ray. On entry it copies RayIn, sets direction from a Vector3 input,
 * writes the copy to RayOut, then fires its default trigger and its custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets direction (Vector3) property of Ray")]
    [VisualLogicBlock("direction", "UnityEngine/Ray", ParentName = "Ray Set")]
    public class RaydirectionSet : LogicBlock
    {
		public Variable RayIn;
		public Variable directionIn;
		public Variable RayOut;
		public Variable errorMessage;
 
        public RaydirectionSet()
        {
		}
		
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
		}
		
        [EntryTrigger()]
		public void In()
		{
			UnityEngine.Ray instance = (UnityEngine.Ray)(RayIn.Value);
			// Unity's direction setter normalizes, so (3, 0, 4) is stored as (0.6, 0, 0.8). Ray is
			// a struct, so RayIn keeps its old direction.
			instance.direction = (UnityEngine.Vector3)(directionIn.Value);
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
