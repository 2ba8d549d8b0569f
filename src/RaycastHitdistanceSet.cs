/*
 * Replaces the distance of a RaycastHit. On entry it copies the input hit, sets distance from a
 * float input, writes the copy to RaycastHitOut, then fires its default trigger and its custom
 * triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets distance (Single) property of RaycastHit")]
    [VisualLogicBlock("distance", "UnityEngine/RaycastHit", ParentName = "RaycastHit Set")]
    public class RaycastHitdistanceSet : LogicBlock
    {
		public Variable RaycastHitIn;
		public Variable distanceIn;
		public Variable RaycastHitOut;
		public Variable errorMessage;
 
        public RaycastHitdistanceSet()
        {
		}
		
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
		}
		
        [EntryTrigger()]
		public void In()
		{
			// The local is a copy of the struct, so RaycastHitIn keeps its old distance.
			// distanceIn must hold a float, because the cast to float below throws on any other
			// type.
			UnityEngine.RaycastHit instance = (UnityEngine.RaycastHit)(RaycastHitIn.Value);
			instance.distance = (float)(distanceIn.Value);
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
