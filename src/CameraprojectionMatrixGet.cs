/*
 * Reads projectionMatrix from the Camera in CameraIn into projectionmatrixOut and fires the
 * unnamed trigger, or sets errorMessage and fires Error when CameraIn holds no Camera.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("projectionMatrix", "UnityEngine/Camera", ParentName = "Camera Get"),VisualLogicBlockDescription("Return projectionMatrix (Matrix4x4) property of Camera")]
	public class  CameraprojectionMatrixGet : LogicBlock
	{
		public Variable CameraIn;
		public Variable projectionmatrixOut;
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
				// Matrix4x4 is a struct, so the output holds a copy that later changes to the
				// Camera do not alter.
				projectionmatrixOut.Value = targetCamera.projectionMatrix;
				
				ActivateTrigger();
			}
		}
	}
}
