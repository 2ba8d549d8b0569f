/*
 * Obsolete block that copies the emitter's inherited light reference into lightOut on In; when the
 * input does not hold a live ParticleEmitter it writes the NULL message and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete]
	[VisualLogicBlockAttribute("light","UnityEngine/ParticleEmitter",ParentName="[Inherited] ParticleEmitter Get")]
	[VisualLogicBlockDescriptionAttribute("Return light (Light) property of ParticleEmitter")]
	public class ParticleEmitterlightGet : LogicBlock 
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterIn;
		public Obvobex.Elrivik.Runtime.Variable lightOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public ParticleEmitterlightGet()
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
				
				// errorMessage is set before Error fires so blocks wired to Error can read it.
				ActivateTrigger("Error");
			}
			else
			{
				if(paramsCheck==!hasError)
				{
				
				
				// A null light is forwarded unchanged; nothing here checks the result before the
				// success trigger.
				lightOut.Value=ParticleEmitterInValue.light;
				
					
					ActivateTrigger();
				}
			}
		}
	}
}
