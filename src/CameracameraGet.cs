/*
 * Copies the camera property of the Camera held in CameraIn to cameraOut and then fires the
 * unnamed trigger; if CameraIn holds no Camera, it writes a message to errorMessage and fires
 * Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("camera", "UnityEngine/Camera", ParentName = "[Inherited] Camera Get"),System.Obsolete,VisualLogicBlockDescription("Return camera (Camera) property of Camera")]
	public class  CameracameraGet : LogicBlock
	{
		public Variable CameraIn;
		public Variable cameraOut;
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			bool isOK = true;
			Camera targetCamera = CameraIn.Value as Camera;
			bool inputValid = targetCamera != null;
			// On this path cameraOut is left untouched, so it keeps whatever value it had before.
			if(!inputValid)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
			}
			else if(inputValid == isOK)
			{
				cameraOut.Value = targetCamera.camera;
				
				ActivateTrigger();
			}
		}
	}
}
