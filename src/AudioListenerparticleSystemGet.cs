/*
 * Reads the listener's particleSystem property in a logic block. Unlike the other property blocks
 * here it carries no [Obsolete] mark. An unusable instance fires Error with a message, and a valid
 * one writes the value to particlesystemOut and fires the default trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	 [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of AudioListener")]
	 [VisualLogicBlock("particleSystem", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Get")]
	public class AudioListenerparticleSystemGet: LogicBlock
	{
		 public Variable AudioListenerIn;
		 public Variable particlesystemOut;
		 public Variable errorMessage;
	
		public AudioListenerparticleSystemGet()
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
			// The value is written before the default trigger fires, so downstream blocks read it.
			particlesystemOut.Value = thisAudioListener.particleSystem;
			ActivateTrigger();
			}
			
		}
	}
}
