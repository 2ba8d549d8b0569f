/*
 * Obsolete block that publishes the emitter's inherited renderer reference on rendererOut when In
 * fires, or reports a missing emitter through errorMessage and the Error trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete]
	[VisualLogicBlockAttribute("renderer","UnityEngine/ParticleEmitter",ParentName="[Inherited] ParticleEmitter Get")]
	[VisualLogicBlockDescriptionAttribute("Return renderer (Renderer) property of ParticleEmitter")]
	public class ParticleEmitterrendererGet : LogicBlock 
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterIn;
		public Obvobex.Elrivik.Runtime.Variable rendererOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public ParticleEmitterrendererGet()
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
			// A mistyped input fails the as cast and is reported with the same NULL message as a
			// null one.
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
				
				
				// Whatever renderer reference the property returns, null included, is stored as
				// is.
				rendererOut.Value=ParticleEmitterInValue.renderer;
				
					
					ActivateTrigger();
				}
			}
		}
	}
}
