/*
 * Exposes Camera.BroadcastMessage as a visual logic block that takes a method name, an argument
 * and SendMessageOptions. In checks the camera input first, then makes the engine call, copies
 * each input to its matching output and sets result to the camera itself. A missing camera instead
 * sets errorMessage and fires Error, and none of the outputs change.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class CameraBroadcastMessageDo : LogicBlock
	{
		public Variable CameraIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable parameterIn;
		public Variable parameterOut;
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
			// optionsIn must hold a boxed SendMessageOptions. Unboxing null or any other type
			// throws here, before any output is written.
			_CameraIn.BroadcastMessage ((string)methodNameIn.Value, parameterIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = _CameraIn;
			ActivateTrigger (); // exit trigger
		}
	}
}
