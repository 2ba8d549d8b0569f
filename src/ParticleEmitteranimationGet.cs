/*
 * Logic block, marked System.Obsolete, that on its In trigger copies the emitter's inherited
 * animation reference into animationOut, or sets errorMessage and fires Error when the input is
 * not a live ParticleEmitter.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete]
	[VisualLogicBlockAttribute("animation","UnityEngine/ParticleEmitter",ParentName="[Inherited] ParticleEmitter Get")]
	[VisualLogicBlockDescriptionAttribute("Return animation (Animation) property of ParticleEmitter")]
	public class ParticleEmitteranimationGet : LogicBlock 
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterIn;
		public Obvobex.Elrivik.Runtime.Variable animationOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public ParticleEmitteranimationGet()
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
				
				
				// Only the emitter is checked, so a null animation is passed on and the block
				// still takes the success path.
				animationOut.Value=ParticleEmitterInValue.animation;
				
					
					ActivateTrigger();
				}
			}
		}
	}
}
