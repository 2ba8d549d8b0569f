/*
 * Reads the Boolean emit property of the ParticleEmitter in ParticleEmitterIn and writes it to
 * emitOut. If no emitter is supplied, it writes a message to errorMessage and fires the Error
 * trigger instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("emit", "UnityEngine/ParticleEmitter", ParentName="ParticleEmitter Get")]
	[VisualLogicBlockDescription("Return emit (Boolean) property of ParticleEmitter")]
	public class ParticleEmitteremitGet: LogicBlock
	{
		public Variable ParticleEmitterIn;
		public Variable emitOut;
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

			// The as cast gives null both for an empty input and for a value of any other type, so
			// both cases take the Error path.
			var particleEmitter = ParticleEmitterIn.Value as ParticleEmitter;
			var isValid = particleEmitter != null;
			if (!(isValid))
			{
				errorMessage.Value = "ParticleEmitter is NULL";
				ActivateTrigger("Error");
			} else if (isValid == condition)
			{
				// The output is written before the success trigger fires, so blocks reached from
				// it can read the value.
				emitOut.Value = particleEmitter.emit;
				ActivateTrigger();
			}
		}
	}
}
