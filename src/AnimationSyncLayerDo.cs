/*
 * Wraps Animation.SyncLayer(int). In sends a null or non-Animation instance to the Error trigger
 * with a message. Otherwise it synchronizes playback of the animations on the layer in layerIn,
 * echoes the layer to layerOut, sets result to the instance and activates the unnamed trigger.
 */
using UnityEngine;
using Obvobex.Runtime;
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Core;
using Obvobex.Elrivik.UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("SyncLayer", "UnityEngine/Animation", ParentName = "Animation Do")]
	[VisualLogicBlockDescriptionAttribute(@"Animation.SyncLayer()

Input parameters:
 - Animation Instance (Animation)
 - layer (Int32)

Output parameters:
 - layer (Int32)
")]
	public class AnimationSyncLayerDo : LogicBlock 
	{
		public Variable AnimationIn = null;
		public Variable errorMessage = null;
		public Variable layerIn = null;
		public Variable layerOut = null;
		public Variable result = null;

		public AnimationSyncLayerDo()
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
			// 'as' together with Unity's overloaded == sends both non-Animation values and
			// destroyed components to the Error path.
			Animation animationIn = AnimationIn.Value as UnityEngine.Animation;
			
			if (animationIn == null)
			{
				errorMessage.Value = "Animation Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			animationIn.SyncLayer((System.Int32) layerIn.Value);
			layerOut.Value = layerIn.Value;
			// SyncLayer returns nothing, so result carries the Animation itself for later blocks
			// to read.
			result.Value = animationIn;
			ActivateTrigger();
		}
	}
}
