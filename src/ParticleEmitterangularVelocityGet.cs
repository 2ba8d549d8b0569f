/*
 * Logic block that, when its In entry trigger runs, reads the emitter's angularVelocity float into
 * angularvelocityOut, or writes a message to errorMessage and fires the Error trigger when the
 * input holds no ParticleEmitter.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("angularVelocity","UnityEngine/ParticleEmitter",ParentName="ParticleEmitter Get")]
	[VisualLogicBlockDescriptionAttribute("Return angularVelocity (Single) property of ParticleEmitter")]
	public class ParticleEmitterangularVelocityGet : LogicBlock 
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterIn;
		public Obvobex.Elrivik.Runtime.Variable angularvelocityOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public ParticleEmitterangularVelocityGet()
		{
		}
		
		/// <summary>
		/// Registers the Exit and Error output triggers; In fires Error by that name when the
		/// emitter is missing.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTriggerAttribute()]
		public void In()
		{
			bool hasError = false;

			// A value of another type makes the as cast yield null, so it also takes the Error
			// path with the NULL message.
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
				
				
				angularvelocityOut.Value=ParticleEmitterInValue.angularVelocity;
				
					
					ActivateTrigger();
				}
			}
		}
	}
}
