/*
 * Getter block that copies the GameObject owning the MeshCollider in MeshColliderIn to
 * gameobjectOut and fires the parameterless trigger, or sets errorMessage and fires Error when the
 * input is not a live MeshCollider.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of MeshCollider")]
	[VisualLogicBlock("gameObject","UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Get")]
	[Obsolete]
	public class MeshCollidergameObjectGet : LogicBlock
	{
		public Variable MeshColliderIn;
		public Variable gameobjectOut;
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
				
		[EntryTriggerAttribute]
		public void In()
		{
			// The as cast turns missing or wrongly typed input into null, so it reaches Error.
			MeshCollider inst = (MeshColliderIn.Value) as MeshCollider;
			if (inst == null)
			{
				errorMessage.Value = "MeshCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			this.gameobjectOut.Value = inst.gameObject;
			ActivateTrigger();	
		}
	}
}
