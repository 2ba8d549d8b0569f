/*
 * Sets the hideFlags of an AudioListener from hideFlagsIn in a logic block. After a successful
 * write it passes the listener on through AudioListenerOut. An unusable instance instead sets
 * errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	 [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of AudioListener")]
	 [VisualLogicBlock("hideFlags", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Set")]
	[System.Obsolete()]
	public class AudioListenerhideFlagsSet: LogicBlock
	{
		 public Variable AudioListenerIn;
		 public Variable hideFlagsIn;
		 public Variable AudioListenerOut;
		 public Variable errorMessage;
	
		public AudioListenerhideFlagsSet()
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
			// On the Error path nothing is written, and AudioListenerOut keeps its earlier value.
			AudioListener thisAudioListener = (AudioListenerIn.Value as AudioListener);
			if (thisAudioListener == null)
			{
			 errorMessage.Value = "AudioListener is NULL" ;
			 ActivateTrigger("Error");
			}
			else if (proceed == true)
			{
			((UnityEngine.Object)thisAudioListener).hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
			
			// Forwards the same listener, now modified, so more set blocks can be chained after
			// this one.
			AudioListenerOut.Value = thisAudioListener;
			ActivateTrigger();
			}
			
		}
	}
}
