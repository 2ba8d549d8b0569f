/*
 * Obsolete logic block that, when In runs, hands the emitter's inherited camera reference to
 * cameraOut and fires the parameterless trigger; without a usable emitter it writes a fixed
 * message to errorMessage and fires Error instead.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete]
	[VisualLogicBlockAttribute("camera","UnityEngine/ParticleEmitter",ParentName="[Inherited] ParticleEmitter Get")]
	[VisualLogicBlockDescriptionAttribute("Return camera (Camera) property of ParticleEmitter")]
	public class ParticleEmittercameraGet : LogicBlock 
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterIn;
		public Obvobex.Elrivik.Runtime.Variable cameraOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public ParticleEmittercameraGet()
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
			// False both for null and for a value of another type, since as yields null for
			// either.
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
				
				
				cameraOut.Value=ParticleEmitterInValue.camera;
				
					
					ActivateTrigger();
				}
			}
		}
	}
}
