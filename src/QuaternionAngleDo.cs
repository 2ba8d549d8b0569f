/*
 * Exposes Quaternion.Angle as a visual logic block. When In is triggered it measures the angle
 * between inputs a and b, copies both inputs to their outputs, then fires the Exit trigger and the
 * custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Angle", "Math/Quaternion", ParentName = "Quaternion Do")]
	[VisualLogicBlockDescription("Quaternion.Angle()\r\n\r\nInput parameters:\r\n - a (Quaternion)\r\n - b (Quaternion)\r\n\r\nOutput parameters:\r\n - a (Quaternion)\r\n - b (Quaternion)\r\n - result (Single)\r\n")]
	public class QuaternionAngleDo : LogicBlock
	{
		public QuaternionAngleDo ()
		{
		}

		public override void OnInitializeDefaultData ()
		{
			base.RegisterOutputTrigger("Exit");
		}

		#region Parameters

		public Variable aIn;
		public Variable aOut;
		public Variable bIn;
		public Variable bOut;
		public Variable result;
		#endregion

		[EntryTrigger]
		public void In ()
		{
			// The angle is in degrees, from 0 to 180. For example, a as identity and b as a 90
			// degree turn about y gives 90.
			result.Value = UnityEngine.Quaternion.Angle ((UnityEngine.Quaternion)aIn.Value, (UnityEngine.Quaternion)bIn.Value);
			aOut.Value = aIn.Value;
			bOut.Value = bIn.Value;
			ActivateTrigger ();
			ActivateCustomTriggers ();
		}

		/// <summary>
		/// Returning true opts the block into custom triggers, which In fires after the default
		/// trigger.
		/// </summary>
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}

	}
}
