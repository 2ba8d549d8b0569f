/*
 * Logic block that writes the float from rndAngularVelocityIn to the emitter's rndAngularVelocity
 * when In runs and then passes the same emitter out for chaining; a missing emitter yields the
 * NULL message and the Error trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("rndAngularVelocity","UnityEngine/ParticleEmitter",ParentName="ParticleEmitter Set")]
	[VisualLogicBlockDescriptionAttribute("Sets rndAngularVelocity (Single) property of ParticleEmitter")]
	public class ParticleEmitterrndAngularVelocitySet : LogicBlock 
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterIn;
		public Obvobex.Elrivik.Runtime.Variable rndAngularVelocityIn;
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public ParticleEmitterrndAngularVelocitySet()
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
				// Unboxing needs an exact float: a boxed int such as 2 or a double such as 2.0
				// throws, and so does null, so the output is never set in those cases.
				ParticleEmitterInValue.rndAngularVelocity=(float)rndAngularVelocityIn.Value;
				
				ParticleEmitterOut.Value=ParticleEmitterInValue;
					
					ActivateTrigger();
				}
			}
		}
	}
}
