/*
 * Reads how the Camera in CameraIn orders transparent objects and writes that TransparencySortMode
 * value to transparencysortmodeOut. If no camera is given, it sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return transparencySortMode (TransparencySortMode) property of Camera")]
	[VisualLogicBlock("transparencySortMode", "UnityEngine/Camera", ParentName="Camera Get")]
	public class CameratransparencySortModeGet:LogicBlock
	{
		

		public Variable		CameraIn;
		public Variable		transparencysortmodeOut;
		
		public Variable		errorMessage;
		
		public CameratransparencySortModeGet()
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
				
				
				transparencysortmodeOut.Value = Camera.transparencySortMode;
				ActivateTrigger();
			}
		}
	}
}
