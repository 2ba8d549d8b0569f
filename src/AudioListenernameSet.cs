/*
 * Renames an AudioListener from nameIn in a logic block, then outputs the same listener through
 * AudioListenerOut. If the instance input is unusable, it sets errorMessage and fires Error
 * instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	 [VisualLogicBlockDescription("Sets name (String) property of AudioListener")]
	 [VisualLogicBlock("name", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Set")]
	[System.Obsolete()]
	public class AudioListenernameSet: LogicBlock
	{
		 public Variable AudioListenerIn;
		 public Variable nameIn;
		 public Variable AudioListenerOut;
		 public Variable errorMessage;
	
		public AudioListenernameSet()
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
			// nameIn must be a string or null; any other type throws InvalidCastException during
			// the assignment. A component shares its GameObject's name, so the rename applies to
			// that GameObject.
			AudioListener thisAudioListener = (AudioListenerIn.Value as AudioListener);
			if (thisAudioListener == null)
			{
			 errorMessage.Value = "AudioListener is NULL" ;
			 ActivateTrigger("Error");
			}
			else if (proceed == true)
			{
			((UnityEngine.Object)thisAudioListener).name = (String)nameIn.Value;
			
			// Passes the renamed listener on for chaining.
			AudioListenerOut.Value = thisAudioListener;
			ActivateTrigger();
			}
			
		}
	}
}
