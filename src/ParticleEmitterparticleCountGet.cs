/*
 * Logic block that reads the emitter's particleCount as an int into particlecountOut whenever In
 * runs, falling back to the NULL message and the Error trigger when the input is null, destroyed
 * or not a ParticleEmitter.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("particleCount","UnityEngine/ParticleEmitter",ParentName="ParticleEmitter Get")]
	[VisualLogicBlockDescriptionAttribute("Return particleCount (Int32) property of ParticleEmitter")]
	public class ParticleEmitterparticleCountGet : LogicBlock 
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterIn;
		public Obvobex.Elrivik.Runtime.Variable particlecountOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public ParticleEmitterparticleCountGet()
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
				
				
				// The int is boxed; a reader casting Value to float or long instead of int will
				// fail to unbox.
				particlecountOut.Value=ParticleEmitterInValue.particleCount;
				
					
					ActivateTrigger();
				}
			}
		}
	}
}
