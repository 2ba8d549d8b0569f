/*
 * Reads the Vector3 rndVelocity of the ParticleEmitter in ParticleEmitterIn into rndvelocityOut. A
 * missing emitter sets errorMessage and fires the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("rndVelocity", "UnityEngine/ParticleEmitter", ParentName="ParticleEmitter Get")]
	[VisualLogicBlockDescription("Return rndVelocity (Vector3) property of ParticleEmitter")]
	public class ParticleEmitterrndVelocityGet: LogicBlock
	{
		public Variable ParticleEmitterIn;
		public Variable rndvelocityOut;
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
				// The Vector3 is stored as a copy, so edits to the output do not reach the
				// emitter.
				rndvelocityOut.Value = particleEmitter.rndVelocity;
				ActivateTrigger();
			}
		}
	}
}
