/*
 * Getter block that copies the particleEmitter property of the MeshCollider in MeshColliderIn to
 * particleemitterOut and fires the parameterless trigger, or sets errorMessage and fires Error
 * when no collider is given.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of MeshCollider")]
	[VisualLogicBlock("particleEmitter","UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Get")]
	[Obsolete]
	public class MeshColliderparticleEmitterGet : LogicBlock
	{
		public Variable MeshColliderIn;
		public Variable particleemitterOut;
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
			
			// A GameObject with no ParticleEmitter gives a null output on the success path.
			this.particleemitterOut.Value = inst.particleEmitter;
			ActivateTrigger();	
		}
	}
}
