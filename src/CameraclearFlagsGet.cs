/*
 * Reads clearFlags from the Camera in CameraIn, stores it in clearflagsOut and fires the unnamed
 * trigger; a missing Camera sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("clearFlags", "UnityEngine/Camera", ParentName = "Camera Get"),VisualLogicBlockDescription("Return clearFlags (CameraClearFlags) property of Camera")]
	public class  CameraclearFlagsGet : LogicBlock
	{
		public Variable CameraIn;
		public Variable clearflagsOut;
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// isOK is never changed, so the else-if below is taken exactly when inputValid is
			// true.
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
				clearflagsOut.Value = targetCamera.clearFlags;
				
				ActivateTrigger();
			}
		}
	}
}
