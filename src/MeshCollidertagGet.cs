/*
 * Getter block that copies the tag of the MeshCollider in MeshColliderIn to tagOut and fires the
 * parameterless trigger, or sets errorMessage and fires Error when no collider is given.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return tag (String) property of MeshCollider")]
	[VisualLogicBlock("tag","UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Get")]
	[Obsolete]
	public class MeshCollidertagGet : LogicBlock
	{
		public Variable MeshColliderIn;
		public Variable tagOut;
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
			
			// The tag belongs to the collider's GameObject.
			this.tagOut.Value = inst.tag;
			ActivateTrigger();	
		}
	}
}
