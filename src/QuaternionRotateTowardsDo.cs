/*
 * Wraps Quaternion.RotateTowards. In steps from toward to by a bounded angle into result, copies
 * all three inputs to their outputs, and fires Exit and the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("RotateTowards", "Math/Quaternion", ParentName = "Quaternion Do")]
	[VisualLogicBlockDescription("Quaternion.RotateTowards()\r\n\r\nInput parameters:\r\n - from (Quaternion)\r\n - to (Quaternion)\r\n - maxDegreesDelta (Single)\r\n\r\nOutput parameters:\r\n - from (Quaternion)\r\n - to (Quaternion)\r\n - maxDegreesDelta (Single)\r\n - result (Quaternion)\r\n")]
	public class QuaternionRotateTowardsDo : LogicBlock
	{
		public QuaternionRotateTowardsDo ()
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
		public Variable maxDegreesDeltaIn;
		public Variable maxDegreesDeltaOut;
		public Variable result;
		#endregion

		[EntryTrigger]
		public void In ()
		{
			// The step is capped at maxDegreesDelta degrees and never overshoots. From identity
			// toward a 90 degree turn about y, a delta of 30 gives 30 degrees and a delta of 120
			// gives exactly to. A negative delta turns away from to.
			result.Value = UnityEngine.Quaternion.RotateTowards ((UnityEngine.Quaternion)fromIn.Value, (UnityEngine.Quaternion)toIn.Value, (float)maxDegreesDeltaIn.Value);
			fromOut.Value = fromIn.Value;
			toOut.Value = toIn.Value;
			maxDegreesDeltaOut.Value = maxDegreesDeltaIn.Value;
			ActivateTrigger ();
			ActivateCustomTriggers ();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}

	}
}
