/*
 * Assigns the float array in layerCullDistancesIn to the layerCullDistances of the Camera in
 * CameraIn, passes that Camera on through CameraOut and fires the unnamed trigger; a missing
 * Camera sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("layerCullDistances", "UnityEngine/Camera", ParentName = "Camera Set"),VisualLogicBlockDescription("Sets layerCullDistances (Single[]) property of Camera")]
	public class  CameralayerCullDistancesSet : LogicBlock
	{
		public Variable CameraIn;
		public Variable layerCullDistancesIn;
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
				// This cast throws if the input holds anything but a float array or null.
				targetCamera.layerCullDistances = (float[])layerCullDistancesIn.Value;
				CameraOut.Value = targetCamera;
				
				ActivateTrigger();
			}
		}
	}
}
