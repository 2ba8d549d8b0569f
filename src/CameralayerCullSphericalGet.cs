/*
 * Reads layerCullSpherical from the Camera in CameraIn into layercullsphericalOut and fires the
 * unnamed trigger, or sets errorMessage and fires Error when CameraIn holds no Camera.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("layerCullSpherical", "UnityEngine/Camera", ParentName = "Camera Get"),VisualLogicBlockDescription("Return layerCullSpherical (Boolean) property of Camera")]
	public class  CameralayerCullSphericalGet : LogicBlock
	{
		public Variable CameraIn;
		public Variable layercullsphericalOut;
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// isOK never changes, so the else-if below amounts to a plain else on inputValid.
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
				layercullsphericalOut.Value = targetCamera.layerCullSpherical;
				
				ActivateTrigger();
			}
		}
	}
}
