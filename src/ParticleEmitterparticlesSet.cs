/*
 * Logic block that assigns a Particle array from particlesIn to the emitter's particles on In,
 * then forwards the emitter through ParticleEmitterOut; with no usable emitter it sets
 * errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("particles","UnityEngine/ParticleEmitter",ParentName="ParticleEmitter Set")]
	[VisualLogicBlockDescriptionAttribute("Sets particles (Particle[]) property of ParticleEmitter")]
	public class ParticleEmitterparticlesSet : LogicBlock 
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterIn;
		public Obvobex.Elrivik.Runtime.Variable particlesIn;
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public ParticleEmitterparticlesSet()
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
					// A null input casts to a null array without error, but any value that is not
					// a Particle[] throws before the output or any trigger is reached.
					ParticleEmitterInValue.particles=(Particle[])particlesIn.Value;
					ParticleEmitterOut.Value=ParticleEmitterInValue;
					
					ActivateTrigger();
				}
			}
		}
	}
}
