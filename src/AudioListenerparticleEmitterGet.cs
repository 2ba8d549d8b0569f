/*
 * Provides the particleEmitter property of an AudioListener as a logic block output. When the
 * instance input is null, of another type or destroyed, it sets errorMessage and fires Error.
 * Otherwise it writes the value to particleemitterOut and fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	 [VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of AudioListener")]
	 [VisualLogicBlock("particleEmitter", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Get")]
	[System.Obsolete()]
	public class AudioListenerparticleEmitterGet: LogicBlock
	{
		 public Variable AudioListenerIn;
		 public Variable particleemitterOut;
		 public Variable errorMessage;
	
		public AudioListenerparticleEmitterGet()
		{
		}
	
		public override void OnInitializeDefaultData()
		{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
			
		}
	
		[EntryTrigger]
		public void In()
		{
			bool proceed = true;
			AudioListener thisAudioListener = (AudioListenerIn.Value as AudioListener);
			if (thisAudioListener == null)
			{
			 errorMessage.Value = "AudioListener is NULL" ;
			 ActivateTrigger("Error");
			}
			else if (proceed == true)
			{
			// Only reached after the instance check has passed.
			particleemitterOut.Value = thisAudioListener.particleEmitter;
			ActivateTrigger();
			}
			
		}
	}
}
