/*
 * Logic block that reads the emitter's rndAngularVelocity float into rndangularvelocityOut on its
 * In trigger, or writes the NULL message and fires Error when the input holds no usable
 * ParticleEmitter.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("rndAngularVelocity","UnityEngine/ParticleEmitter",ParentName="ParticleEmitter Get")]
	[VisualLogicBlockDescriptionAttribute("Return rndAngularVelocity (Single) property of ParticleEmitter")]
	public class ParticleEmitterrndAngularVelocityGet : LogicBlock 
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterIn;
		public Obvobex.Elrivik.Runtime.Variable rndangularvelocityOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public ParticleEmitterrndAngularVelocityGet()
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
			// Unity's overloaded != counts destroyed emitters as null.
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
				
				
				// The float is boxed into Value; readers need to unbox it as float, since unboxing
				// as double or int throws.
				rndangularvelocityOut.Value=ParticleEmitterInValue.rndAngularVelocity;
				
					
					ActivateTrigger();
				}
			}
		}
	}
}
