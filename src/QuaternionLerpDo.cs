/*
 * Wraps Quaternion.Lerp. In blends from toward to by t into result, copies all three inputs to
 * their outputs, then fires Exit and the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Lerp", "Math/Quaternion", ParentName = "Quaternion Do")]
	[VisualLogicBlockDescription("Quaternion.Lerp()\r\n\r\nInput parameters:\r\n - from (Quaternion)\r\n - to (Quaternion)\r\n - t (Single)\r\n\r\nOutput parameters:\r\n - from (Quaternion)\r\n - to (Quaternion)\r\n - t (Single)\r\n - result (Quaternion)\r\n")]
	public class QuaternionLerpDo : LogicBlock
	{
		public QuaternionLerpDo ()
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
			// Lerp clamps t to the range 0 to 1, so t=1.5 returns to and t=-1 returns from. The
			// blended result is normalized, and for wide angles it moves less evenly over t than
			// Slerp.
			result.Value = UnityEngine.Quaternion.Lerp ((UnityEngine.Quaternion)fromIn.Value, (UnityEngine.Quaternion)toIn.Value, (float)tIn.Value);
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
