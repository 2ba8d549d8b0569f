/*
 * Assigns depthTextureModeIn to the depthTextureMode of the Camera in CameraIn, forwards that
 * Camera through CameraOut and fires the unnamed trigger; a missing Camera sets errorMessage and
 * fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("depthTextureMode", "UnityEngine/Camera", ParentName = "Camera Set"),VisualLogicBlockDescription("Sets depthTextureMode (DepthTextureMode) property of Camera")]
	public class  CameradepthTextureModeSet : LogicBlock
	{
		public Variable CameraIn;
		public Variable depthTextureModeIn;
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
				// The Camera is changed before CameraOut is written, so later blocks reading
				// CameraOut see the new mode.
				targetCamera.depthTextureMode = (DepthTextureMode)depthTextureModeIn.Value;
				CameraOut.Value = targetCamera;
				
				ActivateTrigger();
			}
		}
	}
}
