/*
 * Logic block that, on its In trigger, reads whether the ParticleEmitter is enabled and puts the
 * bool in enabledOut, or sets errorMessage and fires Error when no emitter is supplied.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("enabled","UnityEngine/ParticleEmitter",ParentName="ParticleEmitter Get")]
	[VisualLogicBlockDescriptionAttribute("Return enabled (Boolean) property of ParticleEmitter")]
	public class ParticleEmitterenabledGet : LogicBlock 
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterIn;
		public Obvobex.Elrivik.Runtime.Variable enabledOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public ParticleEmitterenabledGet()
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
			// Destroyed emitters compare equal to null here through Unity's overloaded operator.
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
				
				
				// The bool is boxed into Value, so readers must unbox it as bool, not as another
				// type.
				enabledOut.Value=ParticleEmitterInValue.enabled;
				
					
					ActivateTrigger();
				}
			}
		}
	}
}
