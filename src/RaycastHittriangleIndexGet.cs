/*
 * Reads the int triangleIndex of a RaycastHit input on entry, writes it to triangleindexOut, then
 * fires the default trigger and the custom triggers, in that order.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return triangleIndex (Int32) property of RaycastHit")]
    [VisualLogicBlock("triangleIndex", "UnityEngine/RaycastHit", ParentName = "RaycastHit Get")]
    public class RaycastHittriangleIndexGet : LogicBlock
    {
		public Variable RaycastHitIn;
		public Variable triangleindexOut;
 
        public RaycastHittriangleIndexGet()
        {
        }
		
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
		}
		
        [EntryTrigger()]
		public void In()
		{
			// triangleIndex is -1 when the collider that was hit is not a MeshCollider, so
			// downstream blocks must handle a negative index.
			UnityEngine.RaycastHit instance = (UnityEngine.RaycastHit)(RaycastHitIn.Value);
			triangleindexOut.Value = instance.triangleIndex;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
