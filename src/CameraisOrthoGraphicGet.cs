/*
 * Reports the isOrthoGraphic flag of the Camera in CameraIn through isorthographicOut, or sets
 * errorMessage and fires Error when CameraIn does not hold a live camera.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return isOrthoGraphic (Boolean) property of Camera")]
	[VisualLogicBlock("isOrthoGraphic", "UnityEngine/Camera", ParentName="Camera Get")]
	public class CameraisOrthoGraphicGet:LogicBlock
	{
		

		public Variable		CameraIn;
		public Variable		isorthographicOut;
		
		public Variable		errorMessage;
		
		public CameraisOrthoGraphicGet()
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
				// The same message is written whether CameraIn was empty, held another type or
				// held a destroyed camera.
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (((Camera != null) == expectTrue))
			{
				
				
				isorthographicOut.Value = Camera.isOrthoGraphic;
				ActivateTrigger();
			}
		}
	}
}
