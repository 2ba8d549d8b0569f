/*
 * Outputs through orthographicOut whether the Camera in CameraIn uses orthographic projection
 * (true) or perspective (false), or fires Error when no camera is given.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("orthographic", "UnityEngine/Camera", ParentName="Camera Get")]
	[VisualLogicBlockDescription("Return orthographic (Boolean) property of Camera")]
	public class CameraorthographicGet:LogicBlock
	{
		

		public Variable		CameraIn;
		public Variable		orthographicOut;
		
		public Variable		errorMessage;
		
		public CameraorthographicGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			// In() fires the Error trigger by name, and its success path uses the ActivateTrigger
			// call with no name.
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
				
				
				orthographicOut.Value = Camera.orthographic;
				ActivateTrigger();
			}
		}
	}
}
