/*
 * Sets the viewport rectangle of the Camera in CameraIn from rectIn and forwards the camera via
 * CameraOut. A missing camera goes to errorMessage and the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("rect", "UnityEngine/Camera", ParentName="Camera Set")]
	[VisualLogicBlockDescription("Sets rect (Rect) property of Camera")]
	public class CamerarectSet:LogicBlock
	{
		

		public Variable		CameraIn;
		
		public Variable		rectIn;
		public Variable		CameraOut;
		
		public Variable		errorMessage;
		
		public CamerarectSet()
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
				
				// Values are fractions of the screen, so (0.5, 0, 0.5, 1) draws into the right
				// half at any resolution.
				Camera.rect = (UnityEngine.Rect)rectIn.Value;
				
				CameraOut.Value = Camera;
				ActivateTrigger();
			}
		}
	}
}
