/*
 * Wraps Animation.AddClip as a visual logic block. In reads the Animation from AnimationIn and
 * sends a null one to the Error trigger with a message. Otherwise it adds the clip under newName,
 * copies each input to its Out variable, sets result to the instance and activates the unnamed
 * trigger.
 */
using UnityEngine;
using Obvobex.Runtime;
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Core;
using Obvobex.Elrivik.UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("AddClip", "UnityEngine/Animation", ParentName = "Animation Do")]
	[VisualLogicBlockDescriptionAttribute(@"Animation.AddClip()

Input parameters:
 - Animation Instance (Animation)
 - clip (AnimationClip)
 - newName (String)
 - firstFrame (Int32)
 - lastFrame (Int32)

Output parameters:
 - clip (AnimationClip)
 - newName (String)
 - firstFrame (Int32)
 - lastFrame (Int32)
")]
	public class AnimationAddClipDo2 : LogicBlock 
	{
		public Variable AnimationIn = null;
		public Variable errorMessage = null;
		public Variable clipIn = null;
		public Variable clipOut = null;
		public Variable newNameIn = null;
		public Variable newNameOut = null;
		public Variable firstFrameIn = null;
		public Variable firstFrameOut = null;
		public Variable lastFrameIn = null;
		public Variable lastFrameOut = null;
		public Variable result = null;

		public AnimationAddClipDo2()
		{
		}

		public override void OnInitializeDefaultData()
		{
 			RegisterOutputTrigger("Exit");
 			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			// 'as' yields null for a value that is not an Animation, and Unity's overloaded ==
			// also treats a destroyed component as null, so both cases take the Error path.
			Animation animationIn = AnimationIn.Value as UnityEngine.Animation;
			
			if (animationIn == null)
			{
				errorMessage.Value = "Animation Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Unity registers a copy of clip under newName, cut to the frames from firstFrame to
			// lastFrame.
			animationIn.AddClip((UnityEngine.AnimationClip) clipIn.Value, (System.String) newNameIn.Value, (System.Int32) firstFrameIn.Value, (System.Int32) lastFrameIn.Value);
			// Outputs are written only on success; on the Error path they keep whatever they held
			// before.
			clipOut.Value = clipIn.Value;
			newNameOut.Value = newNameIn.Value;
			firstFrameOut.Value = firstFrameIn.Value;
			lastFrameOut.Value = lastFrameIn.Value;
			result.Value = animationIn;
			ActivateTrigger();
		}
	}
}
