/*
 * Getter block that reads the collider property of the MeshCollider in MeshColliderIn into
 * colliderOut and fires the parameterless trigger, or sets errorMessage and fires Error when no
 * collider is given.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return collider (Collider) property of MeshCollider")]
	[VisualLogicBlock("collider","UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Get")]
	[Obsolete]
	public class MeshCollidercolliderGet : LogicBlock
	{
		public Variable MeshColliderIn;
		public Variable colliderOut;
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
				
		[EntryTriggerAttribute]
		public void In()
		{
			MeshCollider inst = (MeshColliderIn.Value) as MeshCollider;
			// The as cast gives null for absent or non-MeshCollider values, and Unity's overloaded
			// == also counts destroyed colliders as null, so all three reach Error.
			if (inst == null)
			{
				errorMessage.Value = "MeshCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			this.colliderOut.Value = inst.collider;
			ActivateTrigger();	
		}
	}
}
