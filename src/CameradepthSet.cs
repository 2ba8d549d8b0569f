/*
 * Sets the depth of the Camera in CameraIn from depthIn and passes the camera on through
 * CameraOut, so a chain of Set blocks can edit one camera in turn. A missing camera fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("depth", "UnityEngine/Camera", ParentName="Camera Set")]
	[VisualLogicBlockDescription("Sets depth (Single) property of Camera")]
	public class CameradepthSet:LogicBlock
	{
		

		public Variable		CameraIn;
		
		public Variable		depthIn;
		public Variable		CameraOut;
		
		public Variable		errorMessage;
		
		public CameradepthSet()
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
				
				// This needs a boxed float: a boxed int such as 2 throws here instead of
				// converting to 2.0.
				Camera.depth = (System.Single)depthIn.Value;
				
				CameraOut.Value = Camera;
				ActivateTrigger();
			}
		}
	}
}
