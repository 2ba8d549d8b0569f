/*
 * Sets the hdr flag of the Camera in CameraIn to the Boolean in hdrIn, then forwards the camera
 * via CameraOut and fires the success trigger. With no camera, only errorMessage and Error are
 * set.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets hdr (Boolean) property of Camera")]
	[VisualLogicBlock("hdr", "UnityEngine/Camera", ParentName="Camera Set")]
	public class CamerahdrSet:LogicBlock
	{
		

		public Variable		CameraIn;
		public Variable		hdrIn;
		public Variable		CameraOut;
		
		public Variable		errorMessage;
		
		public CamerahdrSet()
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
				
				// The cast throws unless hdrIn holds a boxed bool, so a string such as "true" is
				// not accepted.
				Camera.hdr = (System.Boolean)hdrIn.Value;
				
				
				CameraOut.Value = Camera;
				ActivateTrigger();
			}
		}
	}
}
