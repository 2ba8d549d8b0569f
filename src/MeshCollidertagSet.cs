/*
 * Setter block that assigns tagIn as the tag of the MeshCollider in MeshColliderIn, hands the
 * collider on through MeshColliderOut and fires the parameterless trigger, or sets errorMessage
 * and fires Error when no collider is given.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets tag (String) property of MeshCollider")]
	[VisualLogicBlock("tag","UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Set")]
	[Obsolete]
	public class MeshCollidertagSet : LogicBlock
	{
		public Variable MeshColliderIn;
		public Variable tagIn;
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
			
			// Unity throws for a tag that is not defined in the project, and that exception skips
			// the Error trigger.
			inst.tag = (System.String)tagIn.Value;
			this.MeshColliderOut.Value = inst;
			ActivateTrigger();	
		}
	}
}
