/*
 * Renames the AudioClip in AudioClipIn to the string in nameIn and forwards the same clip on
 * AudioClipOut. When no clip is given, it sets errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("name", "UnityEngine/AudioClip", ParentName = "[Inherited] AudioClip Set")]
	[VisualLogicBlockDescription("Sets name (String) property of AudioClip")]
	[Obsolete]
	public class AudioClipnameSet : LogicBlock
	{
		public Variable AudioClipIn;
		public Variable nameIn;
		public Variable AudioClipOut;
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
				// A null nameIn passes the string cast and is assigned as it is. A non-string
				// value throws before AudioClipOut or any trigger is set.
				AudioClip.name = (System.String)nameIn.Value;
				this.AudioClipOut.Value = AudioClip;
				base.ActivateTrigger ();
			}
		}
	}
}
