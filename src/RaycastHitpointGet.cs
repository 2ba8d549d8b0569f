/*
 * Reads the world-space impact point of a RaycastHit input on entry, writes it to pointOut, then
 * fires the default trigger followed by the custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return point (Vector3) property of RaycastHit")]
    [VisualLogicBlock("point", "UnityEngine/RaycastHit", ParentName = "RaycastHit Get")]
    public class RaycastHitpointGet : LogicBlock
    {
		public Variable RaycastHitIn;
		public Variable pointOut;
 
        public RaycastHitpointGet()
        {
        }
		
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
		}
		
        [EntryTrigger()]
		public void In()
		{
			// If RaycastHitIn holds anything other than a RaycastHit, the cast throws before
			// pointOut is written.
			UnityEngine.RaycastHit instance = (UnityEngine.RaycastHit)(RaycastHitIn.Value);
			pointOut.Value = instance.point;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
