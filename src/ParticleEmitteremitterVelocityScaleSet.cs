/*
 * Writes emitterVelocityScaleIn into the emitterVelocityScale of the ParticleEmitter in
 * ParticleEmitterIn and forwards the emitter through ParticleEmitterOut. A null or non-emitter
 * input writes errorMessage and fires Error without changing anything.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("emitterVelocityScale", "UnityEngine/ParticleEmitter", ParentName="ParticleEmitter Set")]
	[VisualLogicBlockDescription("Sets emitterVelocityScale (Single) property of ParticleEmitter")]
	public class ParticleEmitteremitterVelocityScaleSet: LogicBlock
	{
		public Variable ParticleEmitterIn;
		public Variable emitterVelocityScaleIn;
		public Variable ParticleEmitterOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			const bool condition = true;

			var particleEmitter = ParticleEmitterIn.Value as ParticleEmitter;
			var isValid = particleEmitter != null;
			if (!(isValid))
			{
				errorMessage.Value = "ParticleEmitter is NULL";
				ActivateTrigger("Error");
			} else if (isValid == condition)
			{
				// The float cast is not checked, so an input that cannot be cast to float throws
				// instead of firing Error.
				particleEmitter.emitterVelocityScale = (float) emitterVelocityScaleIn.Value;
				// Output is set before the success trigger so the next block in the chain sees the
				// updated emitter.
				ParticleEmitterOut.Value = particleEmitter;
				ActivateTrigger();
			}
		}
	}
}
