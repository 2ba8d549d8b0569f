/*
 * Exposes the name-only Camera.SendMessage overload as a visual logic block. In rejects a missing
 * camera through errorMessage and Error. Otherwise it sends the message, copies methodName to its
 * output and sets result to the camera before firing the exit trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessage", "UnityEngine/Camera", ParentName = "[Inherited] Camera Do")]
	[VisualLogicBlockDescription(@"Camera.SendMessage()

Input parameters:
 - Camera Instance (Camera)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[Obsolete]
	public class CameraSendMessageDo2 : LogicBlock
	{
		public Variable CameraIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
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
			// Only the method name is passed, so the engine's default argument and options apply.
			_CameraIn.SendMessage ((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = _CameraIn;
			ActivateTrigger (); // exit trigger
		}
	}
}
