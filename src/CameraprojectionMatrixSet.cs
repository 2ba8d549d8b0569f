/*
 * Assigns projectionMatrixIn to the projectionMatrix of the Camera in CameraIn, passes that Camera
 * on through CameraOut and fires the unnamed trigger; without a Camera it sets errorMessage and
 * fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("projectionMatrix", "UnityEngine/Camera", ParentName = "Camera Set"),VisualLogicBlockDescription("Sets projectionMatrix (Matrix4x4) property of Camera")]
	public class  CameraprojectionMatrixSet : LogicBlock
	{
		public Variable CameraIn;
		public Variable projectionMatrixIn;
		public Variable CameraOut;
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
			if(!inputValid)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
			}
			else if(inputValid == isOK)
			{
				// Unboxing to Matrix4x4 throws when the input is null or holds another type, and
				// no trigger fires then.
				targetCamera.projectionMatrix = (Matrix4x4)projectionMatrixIn.Value;
				CameraOut.Value = targetCamera;
				
				ActivateTrigger();
			}
		}
	}
}
