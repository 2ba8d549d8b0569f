/*
 * Reads the float distance of a RaycastHit input on entry, writes it to distanceOut, then fires
 * the default trigger and the custom triggers, in that order.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return distance (Single) property of RaycastHit")]
    [VisualLogicBlock("distance", "UnityEngine/RaycastHit", ParentName = "RaycastHit Get")]
    public class RaycastHitdistanceGet : LogicBlock
    {
		public Variable RaycastHitIn;
		public Variable distanceOut;
 
        public RaycastHitdistanceGet()
        {
        }
		
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
		}
		
        [EntryTrigger()]
		public void In()
		{
			// If the input does not hold a RaycastHit, the cast throws, so distanceOut stays
			// unchanged and no trigger fires.
			UnityEngine.RaycastHit instance = (UnityEngine.RaycastHit)(RaycastHitIn.Value);
			distanceOut.Value = instance.distance;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
