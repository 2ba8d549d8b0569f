/*
 * Exposes the listener's audio property as a logic block. In() checks the instance input, and if
 * it is unusable sets errorMessage and fires Error. Otherwise it writes the property value to
 * audioOut and fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	 [VisualLogicBlockDescription("Return audio (AudioSource) property of AudioListener")]
	 [VisualLogicBlock("audio", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Get")]
	[System.Obsolete()]
	public class AudioListeneraudioGet: LogicBlock
	{
		 public Variable AudioListenerIn;
		 public Variable audioOut;
		 public Variable errorMessage;
	
		public AudioListeneraudioGet()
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
			// A null input, a value of another type or a destroyed listener all take the Error
			// branch.
			AudioListener thisAudioListener = (AudioListenerIn.Value as AudioListener);
			if (thisAudioListener == null)
			{
			 errorMessage.Value = "AudioListener is NULL" ;
			 ActivateTrigger("Error");
			}
			else if (proceed == true)
			{
			audioOut.Value = thisAudioListener.audio;
			ActivateTrigger();
			}
			
		}
	}
}
