/*
 * Outputs the normalized viewport rectangle of the Camera in CameraIn through rectOut, or sets
 * errorMessage and fires Error when there is no camera.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return rect (Rect) property of Camera")]
	[VisualLogicBlock("rect", "UnityEngine/Camera", ParentName="Camera Get")]
	public class CamerarectGet:LogicBlock
	{
		

		public Variable		CameraIn;
		public Variable		rectOut;
		
		public Variable		errorMessage;
		
		public CamerarectGet()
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
				
				
				// Coordinates run from 0 to 1 across the screen, so (0, 0, 1, 1) is the full view.
				rectOut.Value = Camera.rect;
				ActivateTrigger();
			}
		}
	}
}
