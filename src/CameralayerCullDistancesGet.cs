/*
 * Reads the layerCullDistances array of the Camera in CameraIn into layerculldistancesOut and
 * fires the unnamed trigger; when no Camera is supplied it sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("layerCullDistances", "UnityEngine/Camera", ParentName = "Camera Get"),VisualLogicBlockDescription("Return layerCullDistances (Single[]) property of Camera")]
	public class  CameralayerCullDistancesGet : LogicBlock
	{
		public Variable CameraIn;
		public Variable layerculldistancesOut;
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
			// The error path writes nothing to layerculldistancesOut, which keeps its earlier
			// value.
			if(!inputValid)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
			}
			else if(inputValid == isOK)
			{
				layerculldistancesOut.Value = targetCamera.layerCullDistances;
				
				ActivateTrigger();
			}
		}
	}
}
