/*
 * Builds a Unity Keyframe from a time and a value and echoes both inputs to matching outputs. If
 * the float casts or the construction throw, it writes a fixed message to errorMessage and fires
 * the Error trigger instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Instance", "UnityEngine/Keyframe", ParentName = "Keyframe Create")]
	[VisualLogicBlockDescription(@"Keyframe Constructor

Input parameters:
 - time (Single)
 - value (Single)

Output parameters:
 - time (Single)
 - value (Single)
 - result (Instance of Keyframe)
 - errorMessage (String)
")]
	public class KeyframeConstructor : LogicBlock
	{
		public Variable timeIn;
		public Variable timeOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable result;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Any exception from the casts or the constructor skips the echo assignments below and
			// lands in the catch.
			try
			{
                result.Value = new Keyframe((float)timeIn.Value, (float)valueIn.Value);
				timeOut.Value = timeIn.Value;
				valueOut.Value = valueIn.Value;
				ActivateTrigger();
			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
