/*
 * Wraps GetComponentsInChildren(Type) on a MeshCollider: In gathers every matching component on
 * the collider's GameObject and its descendants into the Component array in result, echoes tIn to
 * tOut and fires the parameterless trigger, or sets errorMessage and fires Error when no collider
 * is given.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"MeshCollider.GetComponentsInChildren()

Input parameters:
 - MeshCollider Instance (MeshCollider)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[VisualLogicBlock("GetComponentsInChildren","UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
	[Obsolete]
	public class MeshColliderGetComponentsInChildrenDo : LogicBlock
	{
		public Variable MeshColliderIn;
		public Variable errorMessage;
		public Variable tIn;
		public Variable tOut;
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
			// This overload skips inactive children; no match gives an empty array rather than
			// null.
			result.Value = inst.GetComponentsInChildren((Type)tIn.Value);
			this.tOut.Value = tIn.Value;
			ActivateTrigger();	
		}
	}
}
