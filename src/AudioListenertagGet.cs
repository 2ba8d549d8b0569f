/*
 * Reads the tag of an AudioListener in a logic block. If the instance input is unusable, it sets
 * errorMessage and fires Error. Otherwise it writes the tag string to tagOut and fires the default
 * trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	 [VisualLogicBlockDescription("Return tag (String) property of AudioListener")]
	 [VisualLogicBlock("tag", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Get")]
	[System.Obsolete()]
	public class AudioListenertagGet: LogicBlock
	{
		 public Variable AudioListenerIn;
		 public Variable tagOut;
		 public Variable errorMessage;
	
		public AudioListenertagGet()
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
			// Gives the tag of the listener's GameObject.
			tagOut.Value = thisAudioListener.tag;
			ActivateTrigger();
			}
			
		}
	}
}
