/*
 * Exposes the two-argument Camera.BroadcastMessage, which takes no options, as a visual logic
 * block. In rejects a missing camera through errorMessage and the Error trigger. Otherwise it
 * broadcasts, copies methodName and parameter to their outputs, and sets result to the camera.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/Camera", ParentName = "[Inherited] Camera Do")]
	[VisualLogicBlockDescription(@"Camera.BroadcastMessage()

Input parameters:
 - Camera Instance (Camera)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
	[Obsolete]
	public class CameraBroadcastMessageDo1 : LogicBlock
	{
		public Variable CameraIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable parameterIn;
		public Variable parameterOut;
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			// A null input, a value that is not a Camera, and a destroyed camera (through Unity's
			// overloaded equality) all become null here, so each of them takes the Error path.
			var _CameraIn = CameraIn.Value as Camera;
			if (_CameraIn == null)
			{
				errorMessage.Value = "Camera Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			_CameraIn.BroadcastMessage ((string)methodNameIn.Value, parameterIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			result.Value = _CameraIn;
			ActivateTrigger (); // exit trigger
		}
	}
}
