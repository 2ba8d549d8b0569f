/*
 * Sets the transparent-object sort mode of the Camera in CameraIn from transparencySortModeIn,
 * then passes the camera on through CameraOut and fires the success trigger. With no camera, it
 * reports through errorMessage and Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("transparencySortMode", "UnityEngine/Camera", ParentName="Camera Set")]
	[VisualLogicBlockDescription("Sets transparencySortMode (TransparencySortMode) property of Camera")]
	public class CameratransparencySortModeSet:LogicBlock
	{
		

		public Variable		CameraIn;
		
		public Variable		transparencySortModeIn;
		public Variable		CameraOut;
		
		public Variable		errorMessage;
		
		public CameratransparencySortModeSet()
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
				
				// The input should hold a boxed TransparencySortMode. The setting is applied
				// before CameraOut, so a cast failure leaves CameraOut and both triggers
				// untouched.
				Camera.transparencySortMode = (UnityEngine.TransparencySortMode)transparencySortModeIn.Value;
				
				CameraOut.Value = Camera;
				ActivateTrigger();
			}
		}
	}
}
