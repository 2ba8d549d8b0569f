/*
 * Reads the hideFlags of an AudioListener in a logic block. When the instance input is unusable it
 * fires Error with a message. Otherwise it writes the flags to hideflagsOut and fires the default
 * trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	 [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of AudioListener")]
	 [VisualLogicBlock("hideFlags", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Get")]
	[System.Obsolete()]
	public class AudioListenerhideFlagsGet: LogicBlock
	{
		 public Variable AudioListenerIn;
		 public Variable hideflagsOut;
		 public Variable errorMessage;
	
		public AudioListenerhideFlagsGet()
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
			// The flags are read through a UnityEngine.Object reference, and the output holds a
			// boxed HideFlags value that consumers must unbox as HideFlags.
			hideflagsOut.Value = ((UnityEngine.Object)thisAudioListener).hideFlags;
			ActivateTrigger();
			}
			
		}
	}
}
