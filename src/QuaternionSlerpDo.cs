/*
 * Wraps Quaternion.Slerp. In interpolates from toward to by t into result, copies all three inputs
 * to their outputs, then fires Exit and the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Slerp", "Math/Quaternion", ParentName = "Quaternion Do")]
	[VisualLogicBlockDescription("Quaternion.Slerp()\r\n\r\nInput parameters:\r\n - from (Quaternion)\r\n - to (Quaternion)\r\n - t (Single)\r\n\r\nOutput parameters:\r\n - from (Quaternion)\r\n - to (Quaternion)\r\n - t (Single)\r\n - result (Quaternion)\r\n")]
	public class QuaternionSlerpDo : LogicBlock
	{
		public QuaternionSlerpDo ()
		{
		}

		public override void OnInitializeDefaultData ()
		{
			base.RegisterOutputTrigger("Exit");
		}

		#region Parameters

		public Variable fromIn;
		public Variable fromOut;
		public Variable toIn;
		public Variable toOut;
		public Variable tIn;
		public Variable tOut;
		public Variable result;
		#endregion

		[EntryTrigger]
		public void In ()
		{
			// Slerp moves at a constant angular rate and clamps t to the range 0 to 1. From
			// identity to a 90 degree turn about y, t=0.5 gives 45 degrees and t=2 gives to.
			result.Value = UnityEngine.Quaternion.Slerp ((UnityEngine.Quaternion)fromIn.Value, (UnityEngine.Quaternion)toIn.Value, (float)tIn.Value);
			fromOut.Value = fromIn.Value;
			toOut.Value = toIn.Value;
			tOut.Value = tIn.Value;
			ActivateTrigger ();
			ActivateCustomTriggers ();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}

	}
}
