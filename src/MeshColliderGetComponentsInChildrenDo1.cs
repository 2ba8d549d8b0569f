/*
 * Wraps the two-argument GetComponentsInChildren: In passes tIn and includeInactiveIn to the
 * collider, stores the Component array in result, echoes both inputs to their outputs and fires
 * the parameterless trigger, or sets errorMessage and fires Error when no collider is given.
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
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[VisualLogicBlock("GetComponentsInChildren","UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
	[Obsolete]
	public class MeshColliderGetComponentsInChildrenDo1 : LogicBlock
	{
		public Variable MeshColliderIn;
		public Variable errorMessage;
		public Variable tIn;
		public Variable tOut;
		public Variable includeInactiveIn;
		public Variable includeInactiveOut;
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
			// With includeInactive true, components on inactive descendants are returned too; an
			// unset includeInactiveIn makes the unboxing cast throw before result is written.
			result.Value = inst.GetComponentsInChildren((Type)tIn.Value, (System.Boolean)includeInactiveIn.Value);
			this.tOut.Value = tIn.Value;
			this.includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();	
		}
	}
}
