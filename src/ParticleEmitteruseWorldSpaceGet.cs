/*
 * Logic block that reads the emitter's useWorldSpace bool into useworldspaceOut on In, or writes
 * the NULL message to errorMessage and fires Error when no usable emitter is given.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("useWorldSpace","UnityEngine/ParticleEmitter",ParentName="ParticleEmitter Get")]
	[VisualLogicBlockDescriptionAttribute("Return useWorldSpace (Boolean) property of ParticleEmitter")]
	public class ParticleEmitteruseWorldSpaceGet : LogicBlock 
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleEmitterIn;
		public Obvobex.Elrivik.Runtime.Variable useworldspaceOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public ParticleEmitteruseWorldSpaceGet()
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
				// The message is fixed text and is also used when the input holds a value of the
				// wrong type.
				errorMessage.Value = "ParticleEmitter is NULL";
				
				ActivateTrigger("Error");
			}
			else
			{
				if(paramsCheck==!hasError)
				{
				
				
				// Stored boxed as bool, so readers must unbox it as bool.
				useworldspaceOut.Value=ParticleEmitterInValue.useWorldSpace;
				
					
					ActivateTrigger();
				}
			}
		}
	}
}
