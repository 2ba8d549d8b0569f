/*
 * Reads depthTextureMode from the Camera in CameraIn into depthtexturemodeOut and fires the
 * unnamed trigger; when CameraIn holds no Camera, errorMessage gets a message and Error fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("depthTextureMode", "UnityEngine/Camera", ParentName = "Camera Get"),VisualLogicBlockDescription("Return depthTextureMode (DepthTextureMode) property of Camera")]
	public class  CameradepthTextureModeGet : LogicBlock
	{
		public Variable CameraIn;
		public Variable depthtexturemodeOut;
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
			// Unity's overloaded null test also counts a destroyed Camera as null, so it lands
			// here too.
			if(!inputValid)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
			}
			else if(inputValid == isOK)
			{
				depthtexturemodeOut.Value = targetCamera.depthTextureMode;
				
				ActivateTrigger();
			}
		}
	}
}
