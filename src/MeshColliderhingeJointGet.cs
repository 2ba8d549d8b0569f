/*
 * Getter block that copies the hingeJoint property of the MeshCollider in MeshColliderIn to
 * hingejointOut and fires the parameterless trigger, or sets errorMessage and fires Error when no
 * collider is given.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of MeshCollider")]
	[VisualLogicBlock("hingeJoint","UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Get")]
	[Obsolete]
	public class MeshColliderhingeJointGet : LogicBlock
	{
		public Variable MeshColliderIn;
		public Variable hingejointOut;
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
			
			// A GameObject without a HingeJoint yields null here, still on the success path.
			this.hingejointOut.Value = inst.hingeJoint;
			ActivateTrigger();	
		}
	}
}
