/*
 * Reads useOcclusionCulling from the Camera in CameraIn into useocclusioncullingOut and fires the
 * unnamed trigger, or sets errorMessage and fires Error when no Camera is supplied.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("useOcclusionCulling", "UnityEngine/Camera", ParentName = "Camera Get"),VisualLogicBlockDescription("Return useOcclusionCulling (Boolean) property of Camera")]
	public class  CamerauseOcclusionCullingGet : LogicBlock
	{
		public Variable CameraIn;
		public Variable useocclusioncullingOut;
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
			// A destroyed Camera fails Unity's overloaded null test too and therefore reaches this
			// branch.
			if(!inputValid)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
			}
			else if(inputValid == isOK)
			{
				useocclusioncullingOut.Value = targetCamera.useOcclusionCulling;
				
				ActivateTrigger();
			}
		}
	}
}
