/*
 * Replaces the culling mask of the Camera in CameraIn with the Int32 from cullingMaskIn and
 * forwards the camera through CameraOut. Without a camera, it reports the error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets cullingMask (Int32) property of Camera")]
	[VisualLogicBlock("cullingMask", "UnityEngine/Camera", ParentName="Camera Set")]
	public class CameracullingMaskSet:LogicBlock
	{
		

		public Variable		CameraIn;
		
		public Variable		cullingMaskIn;
		public Variable		CameraOut;
		
		public Variable		errorMessage;
		
		public CameracullingMaskSet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var expectTrue = true;
			var Camera = CameraIn.Value as UnityEngine.Camera;
			if (Camera == null)
			{	
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (((Camera != null) == expectTrue))
			{
				
				// The value must be a boxed int. For example, 1 | 4 = 5 renders layers 0 and 2,
				// and 0 renders none.
				Camera.cullingMask = (System.Int32)cullingMaskIn.Value;
				
				CameraOut.Value = Camera;
				ActivateTrigger();
			}
		}
	}
}
