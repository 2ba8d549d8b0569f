/*
 * Wraps Quaternion.Inverse. In writes the inverse of rotationIn to result, copies the input to
 * rotationOut, then fires Exit and the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Inverse", "Math/Quaternion", ParentName = "Quaternion Do")]
	[VisualLogicBlockDescription("Quaternion.Inverse()\r\n\r\nInput parameters:\r\n - rotation (Quaternion)\r\n\r\nOutput parameters:\r\n - rotation (Quaternion)\r\n - result (Quaternion)\r\n")]
	public class QuaternionInverseDo : LogicBlock
	{
		public QuaternionInverseDo ()
		{
		}

		public override void OnInitializeDefaultData ()
		{
			base.RegisterOutputTrigger("Exit");
		}

		#region Parameters

		public Variable rotationIn;
		public Variable rotationOut;
		public Variable result;
		#endregion

		[EntryTrigger]
		public void In ()
		{
			// For a unit quaternion the inverse is the opposite rotation. A 90 degree turn about y
			// becomes minus 90 about y, and multiplying the two gives identity.
			result.Value = UnityEngine.Quaternion.Inverse ((UnityEngine.Quaternion)rotationIn.Value);
			rotationOut.Value = rotationIn.Value;
			ActivateTrigger ();
			ActivateCustomTriggers ();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}

	}
}
