/*
 * Reads worldToCameraMatrix from the Camera in CameraIn into worldtocameramatrixOut and fires the
 * unnamed trigger, or sets errorMessage and fires Error when CameraIn holds no Camera.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("worldToCameraMatrix", "UnityEngine/Camera", ParentName = "Camera Get"),VisualLogicBlockDescription("Return worldToCameraMatrix (Matrix4x4) property of Camera")]
	public class  CameraworldToCameraMatrixGet : LogicBlock
	{
		public Variable CameraIn;
		public Variable worldtocameramatrixOut;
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
			// The as cast turns an empty input or any non-Camera object into null, so both report
			// the same error.
			Camera targetCamera = CameraIn.Value as Camera;
			bool inputValid = targetCamera != null;
			if(!inputValid)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
			}
			else if(inputValid == isOK)
			{
				worldtocameramatrixOut.Value = targetCamera.worldToCameraMatrix;
				
				ActivateTrigger();
			}
		}
	}
}
