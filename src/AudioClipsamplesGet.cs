/*
 * Reads the sample count of the AudioClip in AudioClipIn into samplesOut and fires the plain
 * trigger. A missing clip sets errorMessage and fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return samples (Int32) property of AudioClip")]
	[VisualLogicBlock("samples", "UnityEngine/AudioClip", ParentName = "AudioClip Get")]
	public class AudioClipsamplesGet : LogicBlock
	{
		public Variable AudioClipIn;
		public Variable samplesOut;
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
				// samples is read only on the live-clip branch, so the property is never accessed
				// through a null reference.
				this.samplesOut.Value = AudioClip.samples;
				base.ActivateTrigger ();
			}
		}
	}
}
