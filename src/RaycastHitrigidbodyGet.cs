/*
 * Reads the rigidbody of a RaycastHit input when the entry trigger fires, writes it to
 * rigidbodyOut, then fires the default trigger followed by the custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of RaycastHit")]
    [VisualLogicBlock("rigidbody", "UnityEngine/RaycastHit", ParentName = "RaycastHit Get")]
    public class RaycastHitrigidbodyGet : LogicBlock
    {
		public Variable RaycastHitIn;
		public Variable rigidbodyOut;
 
        public RaycastHitrigidbodyGet()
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
			// rigidbody is null when the collider that was hit has no attached Rigidbody, so
			// rigidbodyOut can be null.
			rigidbodyOut.Value = instance.rigidbody;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
