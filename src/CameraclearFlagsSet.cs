/*
 * Sets the Camera's clearFlags from clearFlagsIn, hands that Camera on through CameraOut and fires
 * the unnamed trigger; with no Camera in CameraIn it sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("clearFlags", "UnityEngine/Camera", ParentName = "Camera Set"),VisualLogicBlockDescription("Sets clearFlags (CameraClearFlags) property of Camera")]
	public class  CameraclearFlagsSet : LogicBlock
	{
		public Variable CameraIn;
		public Variable clearFlagsIn;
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
				// If clearFlagsIn holds null or a type that cannot unbox to CameraClearFlags, this
				// cast throws and no trigger fires.
				targetCamera.clearFlags = (CameraClearFlags)clearFlagsIn.Value;
				CameraOut.Value = targetCamera;
				
				ActivateTrigger();
			}
		}
	}
}
