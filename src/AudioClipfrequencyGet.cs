/*
 * Reads the sample rate of the AudioClip in AudioClipIn into frequencyOut on the plain trigger. On
 * a missing clip it sets errorMessage and fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("frequency", "UnityEngine/AudioClip", ParentName = "AudioClip Get")]
	[VisualLogicBlockDescription("Return frequency (Int32) property of AudioClip")]
	public class AudioClipfrequencyGet : LogicBlock
	{
		public Variable AudioClipIn;
		public Variable frequencyOut;
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger ("Exit");
			this.RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			Boolean isValid = true;
			var AudioClip = AudioClipIn.Value as AudioClip;
			var hasContent = (AudioClip != null);
			
			if (!hasContent)
			{
				this.errorMessage.Value = "AudioClip is NULL";
				base.ActivateTrigger ("Error");
			}
			else if (hasContent == isValid)
			{
				this.frequencyOut.Value = AudioClip.frequency;
				base.ActivateTrigger ();
			}
		}
	}
}
