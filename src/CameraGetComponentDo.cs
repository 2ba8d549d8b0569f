/*
 * Exposes Camera.GetComponent(Type) as a visual logic block that looks up a component on the
 * camera's GameObject. In sends a missing camera to errorMessage and Error. Otherwise it stores
 * the found component in result, copies the type to typeOut and fires the exit trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponent", "UnityEngine/Camera", ParentName = "[Inherited] Camera Do")]
	[VisualLogicBlockDescription(@"Camera.GetComponent()

Input parameters:
 - Camera Instance (Camera)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
	[Obsolete]
	public class CameraGetComponentDo : LogicBlock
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
			// typeIn must hold a System.Type, because the cast throws for any other value.
			result.Value = _CameraIn.GetComponent ((Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger (); // exit trigger
		}
	}
}
