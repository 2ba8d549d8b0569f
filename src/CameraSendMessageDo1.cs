/*
 * Exposes the Camera.SendMessage overload that takes a method name and one value as a visual logic
 * block. In rejects a missing camera through errorMessage and Error. Otherwise it sends the
 * message, copies methodName and value to their outputs and sets result to the camera.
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
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[Obsolete]
	public class CameraSendMessageDo1 : LogicBlock
	{
		public Variable CameraIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			// errorMessage is written only on this failure path. A later successful run leaves the
			// previous text in place.
			var _CameraIn = CameraIn.Value as Camera;
			if (_CameraIn == null)
			{
				errorMessage.Value = "Camera Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			_CameraIn.SendMessage ((string)methodNameIn.Value, valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = _CameraIn;
			ActivateTrigger (); // exit trigger
		}
	}
}
