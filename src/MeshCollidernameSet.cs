/*
 * Setter block that assigns nameIn as the name of the MeshCollider in MeshColliderIn, hands the
 * collider on through MeshColliderOut and fires the parameterless trigger, or sets errorMessage
 * and fires Error when no collider is given.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets name (String) property of MeshCollider")]
	[VisualLogicBlock("name","UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Set")]
	[Obsolete]
	public class MeshCollidernameSet : LogicBlock
	{
		public Variable MeshColliderIn;
		public Variable nameIn;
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
			
			// Renaming the component renames its whole GameObject.
			inst.name = (System.String)nameIn.Value;
			this.MeshColliderOut.Value = inst;
			ActivateTrigger();	
		}
	}
}
