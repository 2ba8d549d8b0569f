/*
 * Sets enabled on the Camera in CameraIn from enabledIn, hands the same Camera on through
 * CameraOut and fires the unnamed trigger; with no Camera it sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("enabled", "UnityEngine/Camera", ParentName = "[Inherited] Camera Set"),System.Obsolete,VisualLogicBlockDescription("Sets enabled (Boolean) property of Camera")]
	public class  CameraenabledSet : LogicBlock
	{
		public Variable CameraIn;
		public Variable enabledIn;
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
				// Unboxing to bool throws if enabledIn holds null or a non-bool, and then no
				// trigger fires.
				targetCamera.enabled = (bool)enabledIn.Value;
				CameraOut.Value = targetCamera;
				
				ActivateTrigger();
			}
		}
	}
}
