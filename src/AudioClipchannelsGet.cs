/*
 * Reads the channel count of the AudioClip in AudioClipIn into channelsOut and fires the plain
 * trigger. When no clip is there, it writes an error text and fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return channels (Int32) property of AudioClip")]
	[VisualLogicBlock("channels", "UnityEngine/AudioClip", ParentName = "AudioClip Get")]
	public class AudioClipchannelsGet : LogicBlock
	{
		public Variable AudioClipIn;
		public Variable channelsOut;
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
			// The as cast yields null for values that are not clips, and Unity's overloaded !=
			// also treats a destroyed clip as null. Both cases take the Error branch.
			var hasContent = (AudioClip != null);
			
			if (!hasContent)
			{
				this.errorMessage.Value = "AudioClip is NULL";
				base.ActivateTrigger ("Error");
			}
			else if (hasContent == isValid)
			{
				this.channelsOut.Value = AudioClip.channels;
				base.ActivateTrigger ();
			}
		}
	}
}
