/*
 * Reads the surface normal of a RaycastHit input on entry, writes it to normalOut, then fires the
 * default trigger and then the custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return normal (Vector3) property of RaycastHit")]
    [VisualLogicBlock("normal", "UnityEngine/RaycastHit", ParentName = "RaycastHit Get")]
    public class RaycastHitnormalGet : LogicBlock
    {
		public Variable RaycastHitIn;
		public Variable normalOut;
 
        public RaycastHitnormalGet()
        {
        }
		
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
		}
		
        [EntryTrigger()]
		public void In()
		{
			// If RaycastHitIn does not hold a RaycastHit, this cast throws, and normalOut and the
			// triggers are skipped.
			UnityEngine.RaycastHit instance = (UnityEngine.RaycastHit)(RaycastHitIn.Value);
			normalOut.Value = instance.normal;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
