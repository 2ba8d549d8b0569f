/*
 * Writes hideFlagsIn onto the AudioClip in AudioClipIn and passes the same clip on through
 * AudioClipOut. A missing clip is reported through errorMessage and the Error trigger instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("hideFlags", "UnityEngine/AudioClip", ParentName = "[Inherited] AudioClip Set")]
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of AudioClip")]
	[Obsolete]
	public class AudioCliphideFlagsSet : LogicBlock
	{
		public Variable AudioClipIn;
		public Variable hideFlagsIn;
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
				// hideFlagsIn must unbox as an Int32 before conversion to HideFlags. The clip is
				// changed in place, so AudioClipOut refers to the same modified object.
				AudioClip.hideFlags = (HideFlags)(System.Int32)hideFlagsIn.Value;
				this.AudioClipOut.Value = AudioClip;
				base.ActivateTrigger ();
			}
		}
	}
}
