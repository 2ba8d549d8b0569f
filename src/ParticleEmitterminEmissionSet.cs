/*
 * Writes minEmissionIn into the minEmission of the ParticleEmitter in ParticleEmitterIn and
 * forwards the emitter via ParticleEmitterOut. A missing emitter sets errorMessage and fires
 * Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("minEmission", "UnityEngine/ParticleEmitter", ParentName="ParticleEmitter Set")]
	[VisualLogicBlockDescription("Sets minEmission (Single) property of ParticleEmitter")]
	public class ParticleEmitterminEmissionSet: LogicBlock
	{
		public Variable ParticleEmitterIn;
		public Variable minEmissionIn;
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
				// The value is not checked against maxEmission, and the float cast is unguarded
				// and throws on an incompatible input.
				particleEmitter.minEmission = (float) minEmissionIn.Value;
				ParticleEmitterOut.Value = particleEmitter;
				ActivateTrigger();
			}
		}
	}
}
