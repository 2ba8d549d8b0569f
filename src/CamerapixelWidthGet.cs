/*
 * Reads the pixel width of the Camera in CameraIn into pixelwidthOut. It fires Error with "Camera
 * is NULL" when CameraIn is empty, holds another type or holds a destroyed camera.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return pixelWidth (Single) property of Camera")]
	[VisualLogicBlock("pixelWidth", "UnityEngine/Camera", ParentName="Camera Get")]
	public class CamerapixelWidthGet:LogicBlock
	{
		

		public Variable		CameraIn;
		public Variable		pixelwidthOut;
		
		public Variable		errorMessage;
		
		public CamerapixelWidthGet()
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
				
				
				// This is the width of the camera's render area, so a camera whose rect covers
				// half of a 1920 pixel wide screen gives 960.
				pixelwidthOut.Value = Camera.pixelWidth;
				ActivateTrigger();
			}
		}
	}
}
