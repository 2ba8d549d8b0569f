/*
 * Sets useOcclusionCulling on the Camera in CameraIn from useOcclusionCullingIn, forwards the same
 * Camera through CameraOut and fires the unnamed trigger; a missing Camera sets errorMessage and
 * fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("useOcclusionCulling", "UnityEngine/Camera", ParentName = "Camera Set"),VisualLogicBlockDescription("Sets useOcclusionCulling (Boolean) property of Camera")]
	public class  CamerauseOcclusionCullingSet : LogicBlock
	{
		public Variable CameraIn;
		public Variable useOcclusionCullingIn;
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
				// Unboxing throws if useOcclusionCullingIn is null or not a bool; the assignment
				// precedes CameraOut so downstream blocks see the new setting.
				targetCamera.useOcclusionCulling = (bool)useOcclusionCullingIn.Value;
				CameraOut.Value = targetCamera;
				
				ActivateTrigger();
			}
		}
	}
}
