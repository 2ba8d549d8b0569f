/*
 * Logic block that sets the emitter's rndRotation from the rndRotationIn bool on In and
 * republishes the emitter on ParticleEmitterOut; a missing emitter sets errorMessage and fires
 * Error without touching anything.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("rndRotation","UnityEngine/ParticleEmitter",ParentName="ParticleEmitter Set")]
	[VisualLogicBlockDescriptionAttribute("Sets rndRotation (Boolean) property of ParticleEmitter")]
	public class ParticleEmitterrndRotationSet : LogicBlock 
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterIn;
		public Obvobex.Elrivik.Runtime.Variable rndRotationIn;
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public ParticleEmitterrndRotationSet()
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
				// rndRotationIn must hold a boxed bool; null or any other type throws here, so
				// neither the output nor a trigger is reached.
				ParticleEmitterInValue.rndRotation=(bool)rndRotationIn.Value;
				
				// The same instance goes out, so later blocks act on the emitter just changed.
				ParticleEmitterOut.Value=ParticleEmitterInValue;
					
					ActivateTrigger();
				}
			}
		}
	}
}
