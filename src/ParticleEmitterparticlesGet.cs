/*
 * Logic block that, on its In trigger, places the emitter's particles array in particlesOut, or on
 * a missing emitter sets errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("particles","UnityEngine/ParticleEmitter",ParentName="ParticleEmitter Get")]
	[VisualLogicBlockDescriptionAttribute("Return particles (Particle[]) property of ParticleEmitter")]
	public class ParticleEmitterparticlesGet : LogicBlock 
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterIn;
		public Obvobex.Elrivik.Runtime.Variable particlesOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public ParticleEmitterparticlesGet()
		{
		}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTriggerAttribute()]
		public void In()
		{
			bool hasError = false;

			var ParticleEmitterInValue=ParticleEmitterIn.Value as ParticleEmitter;
			// Also false for a destroyed emitter, via Unity's overloaded comparison.
			bool paramsCheck=ParticleEmitterInValue != null;
		
			if(!paramsCheck)
			{
				errorMessage.Value = "ParticleEmitter is NULL";
				
				ActivateTrigger("Error");
			}
			else
			{
				if(paramsCheck==!hasError)
				{
				
				
				// The array is stored by reference in the output, so later blocks receive whatever
				// array the property returned, with no copy made here.
				particlesOut.Value=ParticleEmitterInValue.particles;
				
					
					ActivateTrigger();
				}
			}
		}
	}
}
