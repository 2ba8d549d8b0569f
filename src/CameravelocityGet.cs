/*
 * Reads velocity from the Camera in CameraIn into velocityOut and fires the unnamed trigger; if
 * CameraIn holds no Camera, it sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("velocity", "UnityEngine/Camera", ParentName = "Camera Get"),VisualLogicBlockDescription("Return velocity (Vector3) property of Camera")]
	public class  CameravelocityGet : LogicBlock
	{
		public Variable CameraIn;
		public Variable velocityOut;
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
				// Vector3 is a struct, so velocityOut holds a copy taken at this call.
				velocityOut.Value = targetCamera.velocity;
				
				ActivateTrigger();
			}
		}
	}
}
