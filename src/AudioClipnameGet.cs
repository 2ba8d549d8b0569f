/*
 * Reads the inherited object name of the AudioClip in AudioClipIn into nameOut and fires the plain
 * trigger. When the input is null, destroyed or not a clip, it sets errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
    [VisualLogicBlockDescription("Return name (String) property of AudioClip")]
	[VisualLogicBlock("name", "UnityEngine/AudioClip", ParentName = "[Inherited] AudioClip Get")]
	public class AudioClipnameGet : LogicBlock
	{
		public Variable AudioClipIn;
		public Variable nameOut;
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
				// errorMessage is set before Error fires, so it already holds the text when that
				// trigger is activated.
				this.errorMessage.Value = "AudioClip is NULL";
				base.ActivateTrigger ("Error");
			}
			else if (hasContent == isValid)
			{
				this.nameOut.Value = AudioClip.name;
				base.ActivateTrigger ();
			}
		}
	}
}
