/*
 * Reads the Single maxSize of the ParticleEmitter in ParticleEmitterIn into maxsizeOut. A missing
 * emitter writes errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("maxSize", "UnityEngine/ParticleEmitter", ParentName="ParticleEmitter Get")]
	[VisualLogicBlockDescription("Return maxSize (Single) property of ParticleEmitter")]
	public class ParticleEmittermaxSizeGet: LogicBlock
	{
		public Variable ParticleEmitterIn;
		public Variable maxsizeOut;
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
			// Because this uses Unity's overloaded inequality, a destroyed emitter counts as
			// invalid too.
			var isValid = particleEmitter != null;
			if (!(isValid))
			{
				errorMessage.Value = "ParticleEmitter is NULL";
				ActivateTrigger("Error");
			} else if (isValid == condition)
			{
				maxsizeOut.Value = particleEmitter.maxSize;
				ActivateTrigger();
			}
		}
	}
}
