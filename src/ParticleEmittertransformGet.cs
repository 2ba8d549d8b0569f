/*
 * Obsolete block that stores the emitter's inherited transform reference in transformOut when In
 * runs, or sets errorMessage and fires Error when the input holds no live ParticleEmitter.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete]
	[VisualLogicBlockAttribute("transform","UnityEngine/ParticleEmitter",ParentName="[Inherited] ParticleEmitter Get")]
	[VisualLogicBlockDescriptionAttribute("Return transform (Transform) property of ParticleEmitter")]
	public class ParticleEmittertransformGet : LogicBlock 
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterIn;
		public Obvobex.Elrivik.Runtime.Variable transformOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public ParticleEmittertransformGet()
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
			// as returns null for values of other types, and Unity's overloaded != also treats
			// destroyed emitters as null, so both land on Error.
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
				
				
				transformOut.Value=ParticleEmitterInValue.transform;
				
					
					ActivateTrigger();
				}
			}
		}
	}
}
