/*
 * Exposes the string overload of Camera.GetComponent, which looks a component up by its type name.
 * In reports a missing camera through errorMessage and Error. Otherwise it stores the found
 * component in result, copies the name to typeOut and fires the exit trigger.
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
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
	[Obsolete]
	public class CameraGetComponentDo1 : LogicBlock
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
			// Unity returns null when the GameObject has no component of that name, so result can
			// be null even on the exit path.
			result.Value = _CameraIn.GetComponent ((string)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger (); // exit trigger
		}
	}
}
