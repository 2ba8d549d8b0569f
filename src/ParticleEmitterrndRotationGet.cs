/*
 * Logic block that reads the emitter's rndRotation bool into rndrotationOut when In fires, or sets
 * errorMessage and fires Error when the input is null, destroyed or not a ParticleEmitter.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("rndRotation","UnityEngine/ParticleEmitter",ParentName="ParticleEmitter Get")]
	[VisualLogicBlockDescriptionAttribute("Return rndRotation (Boolean) property of ParticleEmitter")]
	public class ParticleEmitterrndRotationGet : LogicBlock 
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterIn;
		public Obvobex.Elrivik.Runtime.Variable rndrotationOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public ParticleEmitterrndRotationGet()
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
				
				
				// Boxed as bool; the success trigger fires only after the output is written, so
				// downstream blocks see the new value.
				rndrotationOut.Value=ParticleEmitterInValue.rndRotation;
				
					
					ActivateTrigger();
				}
			}
		}
	}
}
