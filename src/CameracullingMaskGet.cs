/*
 * Reads the layer bitmask of the Camera in CameraIn into cullingmaskOut, or sets errorMessage and
 * fires Error when no camera is supplied.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return cullingMask (Int32) property of Camera")]
	[VisualLogicBlock("cullingMask", "UnityEngine/Camera", ParentName="Camera Get")]
	public class CameracullingMaskGet:LogicBlock
	{
		

		public Variable		CameraIn;
		public Variable		cullingmaskOut;
		
		public Variable		errorMessage;
		
		public CameracullingMaskGet()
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
				
				
				// Each set bit is one layer the camera renders: 256 (1 << 8) means layer 8 only,
				// and -1 means every layer.
				cullingmaskOut.Value = Camera.cullingMask;
				ActivateTrigger();
			}
		}
	}
}
