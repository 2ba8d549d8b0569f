/*
 * Reads the listener's networkView property in a logic block. A missing instance goes to Error
 * with a message, and a valid one has the value written to networkviewOut before the default
 * trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	 [VisualLogicBlockDescription("Return networkView (NetworkView) property of AudioListener")]
	 [VisualLogicBlock("networkView", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Get")]
	[System.Obsolete()]
	public class AudioListenernetworkViewGet: LogicBlock
	{
		 public Variable AudioListenerIn;
		 public Variable networkviewOut;
		 public Variable errorMessage;
	
		public AudioListenernetworkViewGet()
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
			// The output is written before the default trigger fires, so blocks wired to Exit read
			// the current value.
			networkviewOut.Value = thisAudioListener.networkView;
			ActivateTrigger();
			}
			
		}
	}
}
