/*
 * Wraps MeshCollider.ClosestPointOnBounds as a logic block: In stores the bounding-box point
 * nearest to positionIn in result, copies positionIn to positionOut and fires the parameterless
 * trigger, or sets errorMessage and fires Error when no collider is given.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"MeshCollider.ClosestPointOnBounds()

Input parameters:
 - MeshCollider Instance (MeshCollider)
 - position (Vector3)

Output parameters:
 - position (Vector3)
 - result (Vector3)
")]
	[VisualLogicBlock("ClosestPointOnBounds","UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
	public class MeshColliderClosestPointOnBoundsDo : LogicBlock
	{
		public Variable MeshColliderIn;
		public Variable errorMessage;
		public Variable positionIn;
		public Variable positionOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
				
		[EntryTriggerAttribute]
		public void In()
		{
			MeshCollider inst = (MeshColliderIn.Value) as MeshCollider;
			if (inst == null)
			{
				errorMessage.Value = "MeshCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// A point inside the bounds comes back unchanged; for bounds spanning -1 to 1 on each
			// axis, (3,0,0) gives (1,0,0).
			result.Value = inst.ClosestPointOnBounds((Vector3)positionIn.Value);
			this.positionOut.Value = positionIn.Value;
			ActivateTrigger();	
		}
	}
}
