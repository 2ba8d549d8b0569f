/*
 * Exposes Camera.GetComponents(Type) as a visual logic block that collects every matching
 * component on the camera's GameObject. In reports a missing camera through errorMessage and
 * Error. Otherwise it stores the array in result, copies the type to typeOut and fires the exit
 * trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponents", "UnityEngine/Camera", ParentName = "[Inherited] Camera Do")]
	[VisualLogicBlockDescription(@"Camera.GetComponents()

Input parameters:
 - Camera Instance (Camera)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	[Obsolete]
	public class CameraGetComponentsDo : LogicBlock
	{
		public Variable CameraIn;
		public Variable errorMessage;
		public Variable typeIn;
		public Variable typeOut;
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
			// result holds a Component array. When nothing matches, Unity returns an empty array
			// rather than null.
			result.Value = _CameraIn.GetComponents ((Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger (); // exit trigger
		}
	}
}
