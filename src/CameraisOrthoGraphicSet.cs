/*
 * Sets the isOrthoGraphic flag of the Camera in CameraIn from isOrthoGraphicIn and returns the
 * camera through CameraOut. A missing camera is reported through errorMessage and the Error
 * trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets isOrthoGraphic (Boolean) property of Camera")]
	[VisualLogicBlock("isOrthoGraphic", "UnityEngine/Camera", ParentName="Camera Set")]
	public class CameraisOrthoGraphicSet:LogicBlock
	{
		

		public Variable		CameraIn;
		
		public Variable		isOrthoGraphicIn;
		public Variable		CameraOut;
		
		public Variable		errorMessage;
		
		public CameraisOrthoGraphicSet()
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
				
				// The property is written before CameraOut and the trigger, so blocks fired next
				// already see the new projection mode.
				Camera.isOrthoGraphic = (System.Boolean)isOrthoGraphicIn.Value;
				
				CameraOut.Value = Camera;
				ActivateTrigger();
			}
		}
	}
}
