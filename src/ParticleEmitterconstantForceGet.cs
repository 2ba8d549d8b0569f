/*
 * Obsolete block that reads the constantForce reference from a ParticleEmitter input on In and
 * stores it in constantforceOut; a null, destroyed or mistyped input instead gets the NULL message
 * and the Error trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete]
	[VisualLogicBlockAttribute("constantForce","UnityEngine/ParticleEmitter",ParentName="[Inherited] ParticleEmitter Get")]
	[VisualLogicBlockDescriptionAttribute("Return constantForce (ConstantForce) property of ParticleEmitter")]
	public class ParticleEmitterconstantForceGet : LogicBlock 
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterIn;
		public Obvobex.Elrivik.Runtime.Variable constantforceOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public ParticleEmitterconstantForceGet()
		{
		}
		
		/// <summary>
		/// Declares the Exit and Error output triggers this block can fire; the Error name here is
		/// the one In passes to ActivateTrigger.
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
				
				
				constantforceOut.Value=ParticleEmitterInValue.constantForce;
				
					
					ActivateTrigger();
				}
			}
		}
	}
}
