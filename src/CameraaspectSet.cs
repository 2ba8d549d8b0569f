/*
 * Writes the aspect ratio from aspectIn onto the Camera in CameraIn, then passes the same camera
 * out through CameraOut so later blocks can keep working on it. With no camera, it reports through
 * errorMessage and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets aspect (Single) property of Camera")]
	[VisualLogicBlock("aspect", "UnityEngine/Camera", ParentName="Camera Set")]
	public class CameraaspectSet:LogicBlock
	{
		

		public Variable		CameraIn;
		
		public Variable		aspectIn;
		public Variable		CameraOut;
		
		public Variable		errorMessage;
		
		public CameraaspectSet()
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
				
				// The unboxing cast needs a boxed float. A boxed double or int throws here, before
				// CameraOut is set or any trigger fires.
				Camera.aspect = (System.Single)aspectIn.Value;
				
				CameraOut.Value = Camera;
				ActivateTrigger();
			}
		}
	}
}
