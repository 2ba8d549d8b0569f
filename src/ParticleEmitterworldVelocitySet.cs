/*
 * Assigns worldVelocityIn to the worldVelocity of the ParticleEmitter in ParticleEmitterIn and
 * forwards that emitter through ParticleEmitterOut. A missing emitter writes errorMessage and
 * fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("worldVelocity", "UnityEngine/ParticleEmitter", ParentName="ParticleEmitter Set")]
	[VisualLogicBlockDescription("Sets worldVelocity (Vector3) property of ParticleEmitter")]
	public class ParticleEmitterworldVelocitySet: LogicBlock
	{
		public Variable ParticleEmitterIn;
		public Variable worldVelocityIn;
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
				// The Vector3 cast is unguarded and throws on an incompatible input. Being a
				// struct, the value is copied into the emitter.
				particleEmitter.worldVelocity = (Vector3) worldVelocityIn.Value;
				ParticleEmitterOut.Value = particleEmitter;
				// Success is signalled only after both the property and the output are set.
				ActivateTrigger();
			}
		}
	}
}
