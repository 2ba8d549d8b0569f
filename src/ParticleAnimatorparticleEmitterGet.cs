/*
 * Exposes the particleEmitter property of a ParticleAnimator to the logic graph. When In fires,
 * particleemitterOut receives it, or, if ParticleAnimatorIn holds no ParticleAnimator,
 * errorMessage gets a fixed text and "Error" fires.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlockDescriptionAttribute("Return particleEmitter (ParticleEmitter) property of ParticleAnimator")]
	[ VisualLogicBlockAttribute("particleEmitter", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Get")]
	[ System.Obsolete()]
	public class ParticleAnimatorparticleEmitterGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleAnimatorIn;
		public Obvobex.Elrivik.Runtime.Variable particleemitterOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[Obvobex.Elrivik.Runtime.EntryTrigger()]
		public void In()
		{
			System.Boolean expected = true;
			// Null both when the input is empty and when it holds another type; neither throws.
			UnityEngine.ParticleAnimator particleAnimator = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			System.Boolean hasParticleAnimator = ((particleAnimator) != null);
			if(!(hasParticleAnimator))
			{
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
			}
			else if(hasParticleAnimator == expected)
			{
				// Only set on the success path; after an error this output still holds its
				// previous value.
				particleemitterOut.Value = ((UnityEngine.ParticleAnimator)ParticleAnimatorIn.Value).particleEmitter;
				ActivateTrigger();
			}
		}
	}

}
