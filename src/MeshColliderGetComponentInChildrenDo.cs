/*
 * Wraps GetComponentInChildren(Type) on a MeshCollider: In stores the first matching component on
 * the collider's GameObject or its descendants in result, echoes tIn to tOut and fires the
 * parameterless trigger, or sets errorMessage and fires Error when no collider is given.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"MeshCollider.GetComponentInChildren()

Input parameters:
 - MeshCollider Instance (MeshCollider)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[VisualLogicBlock("GetComponentInChildren","UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
	[Obsolete]
	public class MeshColliderGetComponentInChildrenDo : LogicBlock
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
			// The collider's own GameObject is searched before its children, so a match there wins
			// over any child.
			result.Value = inst.GetComponentInChildren((Type)tIn.Value);
			this.tOut.Value = tIn.Value;
			ActivateTrigger();	
		}
	}
}
