/*
 * Reads the orthographic size of the Camera in CameraIn into orthographicsizeOut, or sets
 * errorMessage and fires Error when the camera is missing.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return orthographicSize (Single) property of Camera")]
	[VisualLogicBlock("orthographicSize", "UnityEngine/Camera", ParentName="Camera Get")]
	public class CameraorthographicSizeGet:LogicBlock
	{
		

		public Variable		CameraIn;
		public Variable		orthographicsizeOut;
		
		public Variable		errorMessage;
		
		public CameraorthographicSizeGet()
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
				
				
				// The size is half the view's height in world units, so 5 shows 10 units top to
				// bottom. It is read whether or not the camera is orthographic.
				orthographicsizeOut.Value = Camera.orthographicSize;
				ActivateTrigger();
			}
		}
	}
}
