/*
 * Getter block that copies the particleSystem property of the MeshCollider in MeshColliderIn to
 * particlesystemOut and fires the parameterless trigger, or sets errorMessage and fires Error when
 * no collider is given.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of MeshCollider")]
	[VisualLogicBlock("particleSystem","UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Get")]
	public class MeshColliderparticleSystemGet : LogicBlock
	{
		public Variable MeshColliderIn;
		public Variable particlesystemOut;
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
			
			// A missing ParticleSystem gives null, which this block does not treat as an error.
			this.particlesystemOut.Value = inst.particleSystem;
			ActivateTrigger();	
		}
	}
}
