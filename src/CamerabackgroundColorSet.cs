/*
 * Assigns the color in backgroundColorIn as the background of the Camera in CameraIn, then hands
 * that camera on through CameraOut. A missing camera goes to errorMessage and the Error trigger
 * instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets backgroundColor (Color) property of Camera")]
	[VisualLogicBlock("backgroundColor", "UnityEngine/Camera", ParentName="Camera Set")]
	public class CamerabackgroundColorSet:LogicBlock
	{
		

		public Variable		CameraIn;
		
		public Variable		backgroundColorIn;
		public Variable		CameraOut;
		
		public Variable		errorMessage;
		
		public CamerabackgroundColorSet()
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
				
				// The value must be a boxed UnityEngine.Color. Any other type, Color32 included,
				// makes this cast throw, so neither CameraOut nor a trigger is set.
				Camera.backgroundColor = (UnityEngine.Color)backgroundColorIn.Value;
				
				CameraOut.Value = Camera;
				ActivateTrigger();
			}
		}
	}
}
