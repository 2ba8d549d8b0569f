/*
 * Outputs the draw-order depth of the Camera in CameraIn through depthOut, or fires Error with
 * "Camera is NULL" when the input is missing or not a camera.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return depth (Single) property of Camera")]
	[VisualLogicBlock("depth", "UnityEngine/Camera", ParentName="Camera Get")]
	public class CameradepthGet:LogicBlock
	{
		

		public Variable		CameraIn;
		public Variable		depthOut;
		
		public Variable		errorMessage;
		
		public CameradepthGet()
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
				
				
				// Cameras with a higher depth are drawn later, so a depth 1 camera renders over a
				// depth 0 one.
				depthOut.Value = Camera.depth;
				ActivateTrigger();
			}
		}
	}
}
