/*
 * Points the Camera in CameraIn at the RenderTexture from targetTextureIn and forwards the camera
 * through CameraOut. Without a camera, it reports through errorMessage and Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets targetTexture (RenderTexture) property of Camera")]
	[VisualLogicBlock("targetTexture", "UnityEngine/Camera", ParentName="Camera Set")]
	public class CameratargetTextureSet:LogicBlock
	{
		

		public Variable		CameraIn;
		
		public Variable		targetTextureIn;
		public Variable		CameraOut;
		
		public Variable		errorMessage;
		
		public CameratargetTextureSet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var expectTrue = true;
			var Camera = CameraIn.Value as UnityEngine.Camera;
			if (Camera == null)
			{	
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (((Camera != null) == expectTrue))
			{
				
				// A null input casts to null and sends the camera back to the screen. Any other
				// value that is not a RenderTexture makes the cast throw.
				Camera.targetTexture = (UnityEngine.RenderTexture)targetTextureIn.Value;
				
				CameraOut.Value = Camera;
				ActivateTrigger();
			}
		}
	}
}
