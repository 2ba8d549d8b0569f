/*
 * Reads the inherited hideFlags of the AudioClip in AudioClipIn into hideflagsOut and fires the
 * plain trigger. A null, destroyed or non-clip input sets errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of AudioClip")]
	[VisualLogicBlock("hideFlags", "UnityEngine/AudioClip", ParentName = "[Inherited] AudioClip Get")]
	public class AudioCliphideFlagsGet : LogicBlock
	{
		public Variable AudioClipIn;
		public Variable hideflagsOut;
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
				// hideflagsOut receives the HideFlags enum value itself, boxed, rather than an
				// Int32, whereas the Set block unboxes its input as Int32.
				this.hideflagsOut.Value = AudioClip.hideFlags;
				base.ActivateTrigger ();
			}
		}
	}
}
