/*
 * Getter block that copies hideFlags of the MeshCollider in MeshColliderIn to hideflagsOut and
 * fires the parameterless trigger, or sets errorMessage and fires Error when the input is not a
 * MeshCollider.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of MeshCollider")]
	[VisualLogicBlock("hideFlags","UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Get")]
	[Obsolete]
	public class MeshColliderhideFlagsGet : LogicBlock
	{
		public Variable MeshColliderIn;
		public Variable hideflagsOut;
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
			
			// The flags are read from the collider component itself, not from its GameObject.
			this.hideflagsOut.Value = inst.hideFlags;
			ActivateTrigger();	
		}
	}
}
