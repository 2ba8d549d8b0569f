/*
 * Logic block that switches a ParticleEmitter on or off from the enabledIn bool when In fires,
 * then republishes the same emitter on ParticleEmitterOut for chaining; a missing emitter sets
 * errorMessage and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("enabled","UnityEngine/ParticleEmitter",ParentName="ParticleEmitter Set")]
	[VisualLogicBlockDescriptionAttribute("Sets enabled (Boolean) property of ParticleEmitter")]
	public class ParticleEmitterenabledSet : LogicBlock 
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterIn;
		public Obvobex.Elrivik.Runtime.Variable enabledIn;
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public ParticleEmitterenabledSet()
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
				// enabledIn must hold a boxed bool; null or another type makes the cast throw,
				// leaving ParticleEmitterOut untouched and firing no trigger.
				ParticleEmitterInValue.enabled=(bool)enabledIn.Value;
				
				ParticleEmitterOut.Value=ParticleEmitterInValue;
					
					ActivateTrigger();
				}
			}
		}
	}
}
