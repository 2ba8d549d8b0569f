/*
 * Reads the name of an AudioListener in a logic block. An unusable instance input sets
 * errorMessage and fires Error. A valid one writes its name string to nameOut and fires the
 * default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	 [VisualLogicBlockDescription("Return name (String) property of AudioListener")]
	 [VisualLogicBlock("name", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Get")]
	[System.Obsolete()]
	public class AudioListenernameGet: LogicBlock
	{
		 public Variable AudioListenerIn;
		 public Variable nameOut;
		 public Variable errorMessage;
	
		public AudioListenernameGet()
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
			// The name is read through the UnityEngine.Object base reference and is the same as
			// the name of the GameObject the listener sits on.
			nameOut.Value = ((UnityEngine.Object)thisAudioListener).name;
			ActivateTrigger();
			}
			
		}
	}
}
