/*
 * Assigns localVelocityIn to the localVelocity of the ParticleEmitter in ParticleEmitterIn and
 * forwards the emitter through ParticleEmitterOut. With no emitter, it sets errorMessage and fires
 * Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("localVelocity", "UnityEngine/ParticleEmitter", ParentName="ParticleEmitter Set")]
	[VisualLogicBlockDescription("Sets localVelocity (Vector3) property of ParticleEmitter")]
	public class ParticleEmitterlocalVelocitySet: LogicBlock
	{
		public Variable ParticleEmitterIn;
		public Variable localVelocityIn;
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
				// The Vector3 cast is unguarded, so an input that cannot be cast throws rather
				// than reaching Error. Because Vector3 is a struct, the emitter keeps its own copy
				// of the value.
				particleEmitter.localVelocity = (Vector3) localVelocityIn.Value;
				ParticleEmitterOut.Value = particleEmitter;
				ActivateTrigger();
			}
		}
	}
}
