/*
 * Exposes the listener's hingeJoint property as a logic block. It checks the instance input and
 * fires Error with a message if that input is unusable. Otherwise it writes the property to
 * hingejointOut and fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	 [VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of AudioListener")]
	 [VisualLogicBlock("hingeJoint", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Get")]
	[System.Obsolete()]
	public class AudioListenerhingeJointGet: LogicBlock
	{
		 public Variable AudioListenerIn;
		 public Variable hingejointOut;
		 public Variable errorMessage;
	
		public AudioListenerhingeJointGet()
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
			// Only reached for a listener that passed the null check.
			hingejointOut.Value = thisAudioListener.hingeJoint;
			ActivateTrigger();
			}
			
		}
	}
}
