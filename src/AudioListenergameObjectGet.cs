/*
 * Turns the listener's gameObject property into a logic block output. A missing instance sets
 * errorMessage and fires Error, while a valid one writes its GameObject to gameobjectOut and fires
 * the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	 [VisualLogicBlockDescription("Return gameObject (GameObject) property of AudioListener")]
	 [VisualLogicBlock("gameObject", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Get")]
	[System.Obsolete()]
	public class AudioListenergameObjectGet: LogicBlock
	{
		 public Variable AudioListenerIn;
		 public Variable gameobjectOut;
		 public Variable errorMessage;
	
		public AudioListenergameObjectGet()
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
			// Gives the GameObject the listener is attached to, so later blocks can work on the
			// whole object.
			gameobjectOut.Value = thisAudioListener.gameObject;
			ActivateTrigger();
			}
			
		}
	}
}
