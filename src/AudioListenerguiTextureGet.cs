/*
 * Makes the listener's guiTexture property available as a block output. An unusable instance input
 * sets errorMessage and fires Error. Otherwise the value goes to guitextureOut and the default
 * trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	 [VisualLogicBlockDescription("Return guiTexture (GUITexture) property of AudioListener")]
	 [VisualLogicBlock("guiTexture", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Get")]
	[System.Obsolete()]
	public class AudioListenerguiTextureGet: LogicBlock
	{
		 public Variable AudioListenerIn;
		 public Variable guitextureOut;
		 public Variable errorMessage;
	
		public AudioListenerguiTextureGet()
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
			// The default trigger fires only after the output is written, so blocks wired to Exit
			// see the new value.
			guitextureOut.Value = thisAudioListener.guiTexture;
			ActivateTrigger();
			}
			
		}
	}
}
