/*
 * Wraps MeshCollider.Raycast: In casts rayIn against the collider up to distanceIn, stores the hit
 * flag in result and the hit details in hitInfoOut, echoes ray and distance to their outputs, then
 * branches on result.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"MeshCollider.Raycast()

Input parameters:
 - MeshCollider Instance (MeshCollider)
 - ray (Ray)
 - distance (Single)

Output parameters:
 - ray (Ray)
 - hitInfo (RaycastHit)
 - distance (Single)
 - result (Boolean)
")]
	[VisualLogicBlock("Raycast","UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
	public class MeshColliderRaycastDo : LogicBlock
	{
		public Variable MeshColliderIn;
		public Variable errorMessage;
		public Variable rayIn;
		public Variable rayOut;
		public Variable hitInfoOut;
		public Variable distanceIn;
		public Variable distanceOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			// Only TRUE and FALSE are registered; the hit branch calls the parameterless trigger
			// while the miss branch names FALSE.
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTriggerAttribute]
		public void In()
		{
		    MeshCollider _inst = (MeshCollider)MeshColliderIn.Value;
			RaycastHit _hitInfo;
			// A surface 4 units along the ray gives true with distanceIn 10 and false with
			// distanceIn 3.
			result.Value = _inst.Raycast((Ray)rayIn.Value, out _hitInfo, (System.Single)distanceIn.Value);
			this.rayOut.Value = rayIn.Value;
			this.hitInfoOut.Value = _hitInfo;
			this.distanceOut.Value = distanceIn.Value;
			if((System.Boolean)result.Value) {
				ActivateTrigger();
			}else{
				ActivateTrigger("FALSE");
			}
		}
	}
}
