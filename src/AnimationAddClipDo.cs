/*
 * Exposes Animation.AddClip as a visual logic block. In reads an Animation, a clip and a name from
 * its input Variables and registers the clip under that name. It then copies the clip and name to
 * their outputs and calls ActivateTrigger(). If there is no Animation, In writes errorMessage and
 * fires Error instead.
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

Output parameters:
 - clip (AnimationClip)
 - newName (String)
")]
	public class AnimationAddClipDo : LogicBlock
	{	
		public Variable AnimationIn;
		public Variable errorMessage;

		public Variable clipIn;
		public Variable clipOut;
		public Variable newNameIn;
		public Variable newNameOut;
		public Variable result;
		
		public AnimationAddClipDo() { }
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Animation instance = AnimationIn.Value as Animation;
			// Unity's overloaded == treats a destroyed Animation as null, so a destroyed Animation
			// also takes the Error path.
			if (instance == null) {
				this.errorMessage.Value = "Animation Instance is NULL";
				this.ActivateTrigger("Error");
	            return;
	        }
			// A clip Variable holding a non-AnimationClip throws InvalidCastException here, so no
			// output is written and no trigger fires.
			instance.AddClip((AnimationClip)clipIn.Value, (string)newNameIn.Value);
			
			clipOut.Value = clipIn.Value;
			newNameOut.Value = newNameIn.Value;
			// AddClip returns nothing, so result receives the Animation itself.
			result.Value = instance;
			ActivateTrigger();
		}
	}
}
