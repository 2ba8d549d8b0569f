/*
 * Exposes the full Camera.SendMessageUpwards overload as a visual logic block. It calls the named
 * method on the camera's GameObject and on each of its ancestors. In rejects a missing camera
 * through errorMessage and Error. Otherwise it sends the message, copies methodName, value and
 * options to their outputs and sets result to the camera.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Camera", ParentName = "[Inherited] Camera Do")]
	[VisualLogicBlockDescription(@"Camera.SendMessageUpwards()

Input parameters:
 - Camera Instance (Camera)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class CameraSendMessageUpwardsDo : LogicBlock
	{
		public Variable CameraIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable optionsIn;
		public Variable optionsOut;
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
			// optionsIn must hold a boxed SendMessageOptions. Unboxing null or another type throws
			// here, before any output is written.
			_CameraIn.SendMessageUpwards ((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = _CameraIn;
			ActivateTrigger (); // exit trigger
		}
	}
}
