/*
 * Sets layerCullSpherical on the Camera in CameraIn from layerCullSphericalIn, forwards the same
 * Camera via CameraOut and fires the unnamed trigger; with no Camera it sets errorMessage and
 * fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("layerCullSpherical", "UnityEngine/Camera", ParentName = "Camera Set"),VisualLogicBlockDescription("Sets layerCullSpherical (Boolean) property of Camera")]
	public class  CameralayerCullSphericalSet : LogicBlock
	{
		public Variable CameraIn;
		public Variable layerCullSphericalIn;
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
				// Changing the Camera before filling CameraOut lets later blocks read the updated
				// flag; a null or non-bool input makes the unboxing throw.
				targetCamera.layerCullSpherical = (bool)layerCullSphericalIn.Value;
				CameraOut.Value = targetCamera;
				
				ActivateTrigger();
			}
		}
	}
}
