/*
 * Logic block that, on its In trigger, writes the angularVelocityIn value to a ParticleEmitter and
 * passes the same emitter on through ParticleEmitterOut so later blocks can keep using it; a
 * missing emitter sets errorMessage and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("angularVelocity","UnityEngine/ParticleEmitter",ParentName="ParticleEmitter Set")]
	[VisualLogicBlockDescriptionAttribute("Sets angularVelocity (Single) property of ParticleEmitter")]
	public class ParticleEmitterangularVelocitySet : LogicBlock 
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterIn;
		public Obvobex.Elrivik.Runtime.Variable angularVelocityIn;
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public ParticleEmitterangularVelocitySet()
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
			// Unity's overloaded != treats a destroyed emitter as null, so it is reported as NULL
			// too.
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
				// An input that is not a boxed float makes the unboxing cast throw before the
				// output is set or any trigger fires.
				ParticleEmitterInValue.angularVelocity=(float)angularVelocityIn.Value;
				
				ParticleEmitterOut.Value=ParticleEmitterInValue;
					
					ActivateTrigger();
				}
			}
		}
	}
}
