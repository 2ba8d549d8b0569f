/*
 * Reads enabled from the Camera in CameraIn into enabledOut and fires the unnamed trigger; if
 * CameraIn holds no Camera, errorMessage is set and Error fires instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("enabled", "UnityEngine/Camera", ParentName = "[Inherited] Camera Get"),System.Obsolete,VisualLogicBlockDescription("Return enabled (Boolean) property of Camera")]
	public class  CameraenabledGet : LogicBlock
	{
		public Variable CameraIn;
		public Variable enabledOut;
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
			// Any non-Camera object in CameraIn becomes null through the as cast and is reported
			// as a null Camera.
			Camera targetCamera = CameraIn.Value as Camera;
			bool inputValid = targetCamera != null;
			if(!inputValid)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
			}
			else if(inputValid == isOK)
			{
				enabledOut.Value = targetCamera.enabled;
				
				ActivateTrigger();
			}
		}
	}
}
