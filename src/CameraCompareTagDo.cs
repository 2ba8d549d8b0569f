/*
 * Exposes Camera.CompareTag as a branching block that registers TRUE and FALSE outputs instead of
 * Exit and Error. In stores the comparison in result, copies the tag to tagOut, and then picks the
 * branch from that stored value.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CompareTag", "UnityEngine/Camera", ParentName = "[Inherited] Camera Do")]
	[VisualLogicBlockDescription(@"Camera.CompareTag()

Input parameters:
 - Camera Instance (Camera)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	[Obsolete]
	public class CameraCompareTagDo : LogicBlock
	{
		public Variable CameraIn;
		public Variable errorMessage;
		public Variable tagIn;
		public Variable tagOut;
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("TRUE");
			RegisterOutputTrigger ("FALSE");
		}

		[EntryTrigger]
		public void In ()
		{
			// This is a direct cast with no Error branch, so CameraIn must hold a Camera when In
			// runs.
			var camera = (Camera)CameraIn.Value;
			result.Value = camera.CompareTag ((string)tagIn.Value);
			tagOut.Value = tagIn.Value;
			if ((bool)result.Value)
			{
				ActivateTrigger (); // exit trigger
			}
			else 
			{
				ActivateTrigger ("FALSE"); // exit trigger
			}
		}
	}
}
