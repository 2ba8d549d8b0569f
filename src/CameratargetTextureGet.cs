/*
 * Outputs the RenderTexture that the Camera in CameraIn draws into through targettextureOut, or
 * fires Error when CameraIn holds no camera.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return targetTexture (RenderTexture) property of Camera")]
	[VisualLogicBlock("targetTexture", "UnityEngine/Camera", ParentName="Camera Get")]
	public class CameratargetTextureGet:LogicBlock
	{
		

		public Variable		CameraIn;
		public Variable		targettextureOut;
		
		public Variable		errorMessage;
		
		public CameratargetTextureGet()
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
				
				
				// A null result is still a success and fires the normal trigger; it means the
				// camera draws to the screen.
				targettextureOut.Value = Camera.targetTexture;
				ActivateTrigger();
			}
		}
	}
}
