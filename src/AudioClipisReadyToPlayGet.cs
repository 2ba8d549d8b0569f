/*
 * Reads isReadyToPlay of the AudioClip in AudioClipIn into isreadytoplayOut and fires the plain
 * trigger. When the input is not a live clip, it sets errorMessage to a fixed text and fires
 * Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return isReadyToPlay (Boolean) property of AudioClip")]
	[VisualLogicBlock("isReadyToPlay", "UnityEngine/AudioClip", ParentName = "AudioClip Get")]
	public class AudioClipisReadyToPlayGet : LogicBlock
	{
		public Variable AudioClipIn;
		public Variable isreadytoplayOut;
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
			
			// On the Error path isreadytoplayOut is left untouched, so it may still hold a value
			// from an earlier run.
			if (!hasContent)
			{
				this.errorMessage.Value = "AudioClip is NULL";
				base.ActivateTrigger ("Error");
			}
			else if (hasContent == isValid)
			{
				this.isreadytoplayOut.Value = AudioClip.isReadyToPlay;
				base.ActivateTrigger ();
			}
		}
	}
}
