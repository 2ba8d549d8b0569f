/*
 * Sets the pixel rectangle of the Camera in CameraIn from pixelRectIn and forwards the camera
 * through CameraOut. Without a camera, it sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets pixelRect (Rect) property of Camera")]
	[VisualLogicBlock("pixelRect", "UnityEngine/Camera", ParentName="Camera Set")]
	public class CamerapixelRectSet:LogicBlock
	{
		

		public Variable		CameraIn;
		
		public Variable		pixelRectIn;
		public Variable		CameraOut;
		
		public Variable		errorMessage;
		
		public CamerapixelRectSet()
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
				
				// Values are in pixels: on a 1920 by 1080 screen, (0, 0, 960, 1080) covers the
				// left half.
				Camera.pixelRect = (UnityEngine.Rect)pixelRectIn.Value;
				
				CameraOut.Value = Camera;
				ActivateTrigger();
			}
		}
	}
}
