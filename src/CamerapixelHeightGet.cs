/*
 * Reads pixelHeight from the Camera in CameraIn into pixelheightOut and fires the unnamed trigger;
 * a missing Camera instead sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("pixelHeight", "UnityEngine/Camera", ParentName = "Camera Get"),VisualLogicBlockDescription("Return pixelHeight (Single) property of Camera")]
	public class  CamerapixelHeightGet : LogicBlock
	{
		public Variable CameraIn;
		public Variable pixelheightOut;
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
			// A non-Camera object in CameraIn becomes null through as, so it is reported with the
			// same null message.
			Camera targetCamera = CameraIn.Value as Camera;
			bool inputValid = targetCamera != null;
			if(!inputValid)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
			}
			else if(inputValid == isOK)
			{
				pixelheightOut.Value = targetCamera.pixelHeight;
				
				ActivateTrigger();
			}
		}
	}
}
