/*
 * Exposes the frame-range overload of Animation.AddClip as a visual logic block. In adds the clip
 * under newName using firstFrame, lastFrame and addLoopFrame. It then mirrors all five inputs to
 * their outputs and calls ActivateTrigger(). A null or destroyed Animation sets errorMessage and
 * fires Error before any cast runs.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("AddClip", "UnityEngine/Animation", ParentName = "Animation Do"), VisualLogicBlockDescription(@"Animation.AddClip()

Input parameters:
 - Animation Instance (Animation)
 - clip (AnimationClip)
 - newName (String)
 - firstFrame (Int32)
 - lastFrame (Int32)
 - addLoopFrame (Boolean)

Output parameters:
 - clip (AnimationClip)
 - newName (String)
 - firstFrame (Int32)
 - lastFrame (Int32)
 - addLoopFrame (Boolean)
")]
	public class AnimationAddClipDo1 : LogicBlock
	{	
		public Variable AnimationIn;
		public Variable errorMessage;

		public Variable clipIn;
		public Variable clipOut;
		public Variable newNameIn;
		public Variable newNameOut;
		public Variable firstFrameIn;
		public Variable firstFrameOut;
		public Variable lastFrameIn;
		public Variable lastFrameOut;
		public Variable addLoopFrameIn;
		public Variable addLoopFrameOut;
		public Variable result;
		
		public AnimationAddClipDo1() { }
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Animation instance = AnimationIn.Value as Animation;
			if (instance == null) {
				this.errorMessage.Value = "Animation Instance is NULL";
				this.ActivateTrigger("Error");
	            return;
	        }
			// The (int) and (bool) casts unbox exactly, so the frame Variables must hold boxed
			// Int32 and addLoopFrame a boxed Boolean. A null, a boxed Int64 or a float throws,
			// which leaves every output unchanged and fires no trigger.
			instance.AddClip((AnimationClip)clipIn.Value, (string)newNameIn.Value, (int)firstFrameIn.Value, (int)lastFrameIn.Value, (bool)addLoopFrameIn.Value);
			
			// Outputs are written only after AddClip returns, so downstream blocks never see
			// values from a call that threw.
			clipOut.Value = clipIn.Value;
			newNameOut.Value = newNameIn.Value;
			firstFrameOut.Value = firstFrameIn.Value;
			lastFrameOut.Value = lastFrameIn.Value;
			addLoopFrameOut.Value = addLoopFrameIn.Value;
			// result carries the Animation, because AddClip has no return value.
			result.Value = instance;
			ActivateTrigger();
		}
	}
}
