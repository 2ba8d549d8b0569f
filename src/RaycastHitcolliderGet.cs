/*
 * Reads the collider of a RaycastHit input when the entry trigger fires, writes it to colliderOut,
 * then fires the default trigger followed by the custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return collider (Collider) property of RaycastHit")]
    [VisualLogicBlock("collider", "UnityEngine/RaycastHit", ParentName = "RaycastHit Get")]
    public class RaycastHitcolliderGet : LogicBlock
    {
		public Variable RaycastHitIn;
		public Variable colliderOut;
 
        public RaycastHitcolliderGet()
        {
        }
		
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
		}
		
        [EntryTrigger()]
		public void In()
		{
			UnityEngine.RaycastHit instance = (UnityEngine.RaycastHit)(RaycastHitIn.Value);
			// collider is null for a RaycastHit that records no hit, so blocks downstream may
			// receive null here.
			colliderOut.Value = instance.collider;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
