/*
 * Sets the listener's tag from tagIn in a logic block and then forwards the same listener through
 * AudioListenerOut. An unusable instance input sets errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	 [VisualLogicBlockDescription("Sets tag (String) property of AudioListener")]
	 [VisualLogicBlock("tag", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Set")]
	[System.Obsolete()]
	public class AudioListenertagSet: LogicBlock
	{
		 public Variable AudioListenerIn;
		 public Variable tagIn;
		 public Variable AudioListenerOut;
		 public Variable errorMessage;
	
		public AudioListenertagSet()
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
			// Unity throws for a tag that is not defined in the project. If that happens,
			// AudioListenerOut is not written and no trigger fires. A tagIn that is not a string
			// throws InvalidCastException.
			thisAudioListener.tag = (String)tagIn.Value;
			
			// Forwards the retagged listener so further blocks can chain from it.
			AudioListenerOut.Value = thisAudioListener;
			ActivateTrigger();
			}
			
		}
	}
}
