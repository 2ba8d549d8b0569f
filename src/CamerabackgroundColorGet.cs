/*
 * Copies the background color of the Camera in CameraIn to backgroundcolorOut and fires the
 * success trigger. Otherwise it reports "Camera is NULL" through errorMessage and the Error
 * trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("backgroundColor", "UnityEngine/Camera", ParentName="Camera Get")]
	[VisualLogicBlockDescription("Return backgroundColor (Color) property of Camera")]
	public class CamerabackgroundColorGet:LogicBlock
	{
		

		public Variable		CameraIn;
		public Variable		backgroundcolorOut;
		
		public Variable		errorMessage;
		
		public CamerabackgroundColorGet()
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
			// `as` turns a value that is not a Camera into null, and Unity's == also treats a
			// destroyed camera as null, so both cases take the Error path.
			var Camera = CameraIn.Value as UnityEngine.Camera;
			if (Camera == null)
			{	
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (((Camera != null) == expectTrue))
			{
				
				
				backgroundcolorOut.Value = Camera.backgroundColor;
				ActivateTrigger();
			}
		}
	}
}
