/*
 * Exposes the one-argument Camera.GetComponentsInChildren(Type) as a visual logic block. In
 * reports a missing camera through errorMessage and Error. Otherwise it gathers the matching
 * components from the camera's GameObject and its descendants into result, copies tIn to tOut and
 * fires the exit trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/Camera", ParentName = "[Inherited] Camera Do")]
	[VisualLogicBlockDescription(@"Camera.GetComponentsInChildren()

Input parameters:
 - Camera Instance (Camera)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[Obsolete]
	public class CameraGetComponentsInChildrenDo : LogicBlock
	{
		public Variable CameraIn;
		public Variable errorMessage;
		public Variable tIn;
		public Variable tOut;
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			var _CameraIn = CameraIn.Value as Camera;
			if (_CameraIn == null)
			{
				errorMessage.Value = "Camera Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			// This overload leaves inactive children to Unity's default, which skips them.
			// CameraGetComponentsInChildrenDo1 takes an explicit flag instead.
			result.Value = _CameraIn.GetComponentsInChildren ((Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger (); // exit trigger
		}
	}
}
