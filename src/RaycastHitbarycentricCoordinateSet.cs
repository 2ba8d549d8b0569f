/*
 * Replaces the barycentricCoordinate of a RaycastHit. On entry it copies the input hit, sets the
 * coordinate from a Vector3 input, writes the copy to RaycastHitOut, then fires its default
 * trigger and its custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets barycentricCoordinate (Vector3) property of RaycastHit")]
    [VisualLogicBlock("barycentricCoordinate", "UnityEngine/RaycastHit", ParentName = "RaycastHit Set")]
    public class RaycastHitbarycentricCoordinateSet : LogicBlock
    {
		public Variable RaycastHitIn;
		public Variable barycentricCoordinateIn;
		public Variable RaycastHitOut;
		public Variable errorMessage;
 
        public RaycastHitbarycentricCoordinateSet()
        {
		}
		
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
		}
		
        [EntryTrigger()]
		public void In()
		{
			// RaycastHit is a struct, so this local is a copy. The hit held in RaycastHitIn is not
			// changed; only RaycastHitOut carries the new coordinate.
			UnityEngine.RaycastHit instance = (UnityEngine.RaycastHit)(RaycastHitIn.Value);
			instance.barycentricCoordinate = (UnityEngine.Vector3)(barycentricCoordinateIn.Value);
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
