/*
 * Outputs the screen area, in pixels, that the Camera in CameraIn renders to through pixelrectOut,
 * or fires Error when no camera is supplied.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("pixelRect", "UnityEngine/Camera", ParentName="Camera Get")]
	[VisualLogicBlockDescription("Return pixelRect (Rect) property of Camera")]
	public class CamerapixelRectGet:LogicBlock
	{
		

		public Variable		CameraIn;
		public Variable		pixelrectOut;
		
		public Variable		errorMessage;
		
		public CamerapixelRectGet()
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
				
				
				// Rect is a struct, so the output is a copy: changing it later does not move the
				// camera.
				pixelrectOut.Value = Camera.pixelRect;
				ActivateTrigger();
			}
		}
	}
}
