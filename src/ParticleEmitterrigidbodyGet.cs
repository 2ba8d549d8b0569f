/*
 * Obsolete logic block that, on In, stores the emitter's inherited rigidbody reference in
 * rigidbodyOut and fires the parameterless trigger, or sets errorMessage and fires Error when no
 * live emitter is given.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete]
	[VisualLogicBlockAttribute("rigidbody","UnityEngine/ParticleEmitter",ParentName="[Inherited] ParticleEmitter Get")]
	[VisualLogicBlockDescriptionAttribute("Return rigidbody (Rigidbody) property of ParticleEmitter")]
	public class ParticleEmitterrigidbodyGet : LogicBlock 
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterIn;
		public Obvobex.Elrivik.Runtime.Variable rigidbodyOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public ParticleEmitterrigidbodyGet()
		{
		}
		
		/// <summary>
		/// Registers Exit and Error; Error is fired by name from In, while success uses the
		/// parameterless ActivateTrigger call.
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
				
				
				// The returned reference is not null-checked before the success trigger.
				rigidbodyOut.Value=ParticleEmitterInValue.rigidbody;
				
					
					ActivateTrigger();
				}
			}
		}
	}
}
