/*
 * Reads the clip length of the AudioClip in AudioClipIn into lengthOut as a float and fires the
 * plain trigger. With no clip it writes errorMessage and fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("length", "UnityEngine/AudioClip", ParentName = "AudioClip Get")]
	[VisualLogicBlockDescription("Return length (Single) property of AudioClip")]
	public class AudioCliplengthGet : LogicBlock
	{
		public Variable AudioClipIn;
		public Variable lengthOut;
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
			// A value of another type also becomes null through the as cast, so it takes the same
			// Error path with the same message.
			var hasContent = (AudioClip != null);
			
			if (!hasContent)
			{
				this.errorMessage.Value = "AudioClip is NULL";
				base.ActivateTrigger ("Error");
			}
			else if (hasContent == isValid)
			{
				this.lengthOut.Value = AudioClip.length;
				base.ActivateTrigger ();
			}
		}
	}
}
