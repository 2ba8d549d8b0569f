/*
 * Switches the Camera in CameraIn between orthographic and perspective projection using
 * orthographicIn, then forwards the camera via CameraOut. With no camera, it fires Error with a
 * message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("orthographic", "UnityEngine/Camera", ParentName="Camera Set")]
	[VisualLogicBlockDescription("Sets orthographic (Boolean) property of Camera")]
	public class CameraorthographicSet:LogicBlock
	{
		

		public Variable		CameraIn;
		
		public Variable		orthographicIn;
		public Variable		CameraOut;
		
		public Variable		errorMessage;
		
		public CameraorthographicSet()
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
				
				// True selects orthographic and false selects perspective. A null or non-bool
				// input makes the cast throw before CameraOut is written.
				Camera.orthographic = (System.Boolean)orthographicIn.Value;
				
				CameraOut.Value = Camera;
				ActivateTrigger();
			}
		}
	}
}
