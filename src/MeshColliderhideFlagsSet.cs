/*
 * Setter block that writes hideFlagsIn to the hideFlags of the MeshCollider in MeshColliderIn,
 * then passes the same collider to MeshColliderOut and fires the parameterless trigger, or sets
 * errorMessage and fires Error when no collider is given.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of MeshCollider")]
	[VisualLogicBlock("hideFlags","UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Set")]
	[Obsolete]
	public class MeshColliderhideFlagsSet : LogicBlock
	{
		public Variable MeshColliderIn;
		public Variable hideFlagsIn;
		public Variable MeshColliderOut;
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
			if (inst == null)
			{
				errorMessage.Value = "MeshCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			inst.hideFlags = (HideFlags)hideFlagsIn.Value;
			// Passing the instance on lets later blocks chain further changes onto the same
			// collider.
			this.MeshColliderOut.Value = inst;
			ActivateTrigger();	
		}
	}
}
