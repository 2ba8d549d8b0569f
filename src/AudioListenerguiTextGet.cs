/*
 * Reads the guiText property of an AudioListener in a logic block. Missing instances go to the
 * Error trigger with a message, and valid ones write the value to guitextOut before firing the
 * default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	 [VisualLogicBlockDescription("Return guiText (GUIText) property of AudioListener")]
	 [VisualLogicBlock("guiText", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Get")]
	[System.Obsolete()]
	public class AudioListenerguiTextGet: LogicBlock
	{
		 public Variable AudioListenerIn;
		 public Variable guitextOut;
		 public Variable errorMessage;
	
		public AudioListenerguiTextGet()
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
			 // The message is written before Error fires, so blocks on that branch can read it.
			 errorMessage.Value = "AudioListener is NULL" ;
			 ActivateTrigger("Error");
			}
			else if (proceed == true)
			{
			guitextOut.Value = thisAudioListener.guiText;
			ActivateTrigger();
			}
			
		}
	}
}
