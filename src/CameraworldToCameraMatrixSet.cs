/*
 * Assigns worldToCameraMatrixIn to the worldToCameraMatrix of the Camera in CameraIn, passes that
 * Camera on via CameraOut and fires the unnamed trigger; without a Camera it sets errorMessage and
 * fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("worldToCameraMatrix", "UnityEngine/Camera", ParentName = "Camera Set"),VisualLogicBlockDescription("Sets worldToCameraMatrix (Matrix4x4) property of Camera")]
	public class  CameraworldToCameraMatrixSet : LogicBlock
	{
		public Variable CameraIn;
		public Variable worldToCameraMatrixIn;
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
				// The cast throws for a null or non-Matrix4x4 input; assigning before CameraOut is
				// written lets later blocks see the new matrix.
				targetCamera.worldToCameraMatrix = (Matrix4x4)worldToCameraMatrixIn.Value;
				CameraOut.Value = targetCamera;
				
				ActivateTrigger();
			}
		}
	}
}
