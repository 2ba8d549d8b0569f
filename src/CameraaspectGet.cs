/*
 * Reads the aspect ratio of the Camera in CameraIn into aspectOut. If there is no camera, it sets
 * errorMessage and fires Error instead, so only one output path runs per call.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("aspect", "UnityEngine/Camera", ParentName="Camera Get")]
	[VisualLogicBlockDescription("Return aspect (Single) property of Camera")]
	public class CameraaspectGet:LogicBlock
	{
		

		public Variable		CameraIn;
		public Variable		aspectOut;
		
		public Variable		errorMessage;
		
		public CameraaspectGet()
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
				
				
				// Camera.aspect is width divided by height, so a 1920 by 1080 view gives about
				// 1.78.
				aspectOut.Value = Camera.aspect;
				ActivateTrigger();
			}
		}
	}
}
