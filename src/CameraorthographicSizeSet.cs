/*
 * Writes orthographicSizeIn into the orthographic size of the Camera in CameraIn and passes the
 * camera on through CameraOut. A missing camera yields errorMessage and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("orthographicSize", "UnityEngine/Camera", ParentName="Camera Set")]
	[VisualLogicBlockDescription("Sets orthographicSize (Single) property of Camera")]
	public class CameraorthographicSizeSet:LogicBlock
	{
		

		public Variable		CameraIn;
		
		public Variable		orthographicSizeIn;
		public Variable		CameraOut;
		
		public Variable		errorMessage;
		
		public CameraorthographicSizeSet()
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
				
				// This needs a boxed float; a value of 2.5 makes the view 5 world units tall when
				// the camera is orthographic.
				Camera.orthographicSize = (System.Single)orthographicSizeIn.Value;
				
				CameraOut.Value = Camera;
				ActivateTrigger();
			}
		}
	}
}
