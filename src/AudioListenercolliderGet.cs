/*
 * Reads the listener's collider property in a logic block. If the instance input is unusable, it
 * fires Error with a message. Otherwise it writes the value to colliderOut and fires the default
 * trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	 [VisualLogicBlockDescription("Return collider (Collider) property of AudioListener")]
	 [VisualLogicBlock("collider", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Get")]
	[System.Obsolete()]
	public class AudioListenercolliderGet: LogicBlock
	{
		 public Variable AudioListenerIn;
		 public Variable colliderOut;
		 public Variable errorMessage;
	
		public AudioListenercolliderGet()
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
			// Only reached when the listener passed the null check, so the property read has an
			// instance to work on.
			colliderOut.Value = thisAudioListener.collider;
			ActivateTrigger();
			}
			
		}
	}
}
