/*
 * Publishes the cameraToWorldMatrix of the Camera in CameraIn through cameratoworldmatrixOut and
 * fires the unnamed trigger, or sets errorMessage and fires Error when no Camera is supplied.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("cameraToWorldMatrix", "UnityEngine/Camera", ParentName = "Camera Get"),VisualLogicBlockDescription("Return cameraToWorldMatrix (Matrix4x4) property of Camera")]
	public class  CameracameraToWorldMatrixGet : LogicBlock
	{
		public Variable CameraIn;
		public Variable cameratoworldmatrixOut;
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
			// The as cast yields null for an empty input or any non-Camera object, so both take
			// the Error path.
			Camera targetCamera = CameraIn.Value as Camera;
			bool inputValid = targetCamera != null;
			if(!inputValid)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
			}
			else if(inputValid == isOK)
			{
				cameratoworldmatrixOut.Value = targetCamera.cameraToWorldMatrix;
				
				ActivateTrigger();
			}
		}
	}
}
