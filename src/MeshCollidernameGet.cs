/*
 * Getter block that copies the name of the MeshCollider in MeshColliderIn to nameOut and fires the
 * parameterless trigger, or sets errorMessage and fires Error when no collider is given.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return name (String) property of MeshCollider")]
	[VisualLogicBlock("name","UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Get")]
	[Obsolete]
	public class MeshCollidernameGet : LogicBlock
	{
		public Variable MeshColliderIn;
		public Variable nameOut;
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
			
			// A component's name is the name of its GameObject.
			this.nameOut.Value = inst.name;
			ActivateTrigger();	
		}
	}
}
