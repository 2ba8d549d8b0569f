/*
 * Builds a Unity Keyframe from time, value and both tangents, copies every input to its paired
 * output, then fires the no-argument trigger. If a cast or the construction throws, it writes a
 * fixed message to errorMessage and fires Error instead. The echo outputs are assigned only after
 * result, so a failure leaves them untouched.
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
 - inTangent (Single)
 - outTangent (Single)

Output parameters:
 - time (Single)
 - value (Single)
 - inTangent (Single)
 - outTangent (Single)
 - result (Instance of Keyframe)
 - errorMessage (String)
")]
	public class KeyframeConstructor1 : LogicBlock
	{
		public Variable timeIn;
		public Variable timeOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable inTangentIn;
		public Variable inTangentOut;
		public Variable outTangentIn;
		public Variable outTangentOut;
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
			try
			{
                // Argument order is time, value, inTangent, outTangent, matching Keyframe's
                // four-float constructor.
                result.Value = new Keyframe((float)timeIn.Value, (float)valueIn.Value, (float)inTangentIn.Value, (float)outTangentIn.Value);
				timeOut.Value = timeIn.Value;
				valueOut.Value = valueIn.Value;
				inTangentOut.Value = inTangentIn.Value;
				outTangentOut.Value = outTangentIn.Value;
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
