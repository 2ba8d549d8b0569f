/*
 * Copies emitIn onto the emit flag of the ParticleEmitter in ParticleEmitterIn, then passes that
 * same emitter on through ParticleEmitterOut. When no emitter is supplied, it fills errorMessage
 * and fires Error, and nothing is modified.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("emit", "UnityEngine/ParticleEmitter", ParentName="ParticleEmitter Set")]
	[VisualLogicBlockDescription("Sets emit (Boolean) property of ParticleEmitter")]
	public class ParticleEmitteremitSet: LogicBlock
	{
		public Variable ParticleEmitterIn;
		public Variable emitIn;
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
				// The bool cast is unguarded, so an emitIn value that cannot be cast throws here
				// and never reaches the Error trigger.
				particleEmitter.emit = (bool) emitIn.Value;
				// The emitter itself is forwarded, not a copy, so later blocks act on the same
				// component.
				ParticleEmitterOut.Value = particleEmitter;
				ActivateTrigger();
			}
		}
	}
}
