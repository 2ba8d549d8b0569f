/*
 * Reads the transform of the Camera in CameraIn into transformOut and fires the unnamed trigger;
 * if CameraIn holds no Camera, errorMessage is set and Error fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("transform", "UnityEngine/Camera", ParentName = "[Inherited] Camera Get"),System.Obsolete,VisualLogicBlockDescription("Return transform (Transform) property of Camera")]
	public class  CameratransformGet : LogicBlock
	{
		public Variable CameraIn;
		public Variable transformOut;
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// isOK is never set to false, so only inputValid decides which branch runs.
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
				transformOut.Value = targetCamera.transform;
				
				ActivateTrigger();
			}
		}
	}
}
