/*
 * Reads the light property of the Camera in CameraIn into lightOut and fires the unnamed trigger;
 * if no Camera is supplied it sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("light", "UnityEngine/Camera", ParentName = "[Inherited] Camera Get"),System.Obsolete,VisualLogicBlockDescription("Return light (Light) property of Camera")]
	public class  CameralightGet : LogicBlock
	{
		public Variable CameraIn;
		public Variable lightOut;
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
			// Unity's overloaded null test treats a destroyed Camera as null as well.
			bool inputValid = targetCamera != null;
			if(!inputValid)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
			}
			else if(inputValid == isOK)
			{
				lightOut.Value = targetCamera.light;
				
				ActivateTrigger();
			}
		}
	}
}
