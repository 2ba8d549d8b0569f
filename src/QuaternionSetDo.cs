/*
 * Applies Quaternion.Set to a copy of the incoming quaternion. In overwrites all four components
 * with the new values, copies those values to their outputs, and writes the modified copy to
 * result before firing Exit and the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Set", "Math/Quaternion", ParentName = "Quaternion Do")]
	[VisualLogicBlockDescription("Quaternion.Set()\r\n\r\nInput parameters:\r\n - Quaternion Instance (Quaternion)\r\n - new_x (Single)\r\n - new_y (Single)\r\n - new_z (Single)\r\n - new_w (Single)\r\n\r\nOutput parameters:\r\n - new_x (Single)\r\n - new_y (Single)\r\n - new_z (Single)\r\n - new_w (Single)\r\n")]
	public class QuaternionSetDo : LogicBlock
	{
		public QuaternionSetDo ()
		{
		}

		public override void OnInitializeDefaultData ()
		{
			base.RegisterOutputTrigger("Exit");
		}

		#region Parameters

		public Variable QuaternionIn;
		public Variable new_xIn;
		public Variable new_xOut;
		public Variable new_yIn;
		public Variable new_yOut;
		public Variable new_zIn;
		public Variable new_zOut;
		public Variable new_wIn;
		public Variable new_wOut;
		public Variable result;
		#endregion

		[EntryTrigger]
		public void In ()
		{
			// Quaternion is a struct, so the local holds its own copy, and Set changes only the
			// copy, not what QuaternionIn stores.
			UnityEngine.Quaternion quaternion = (UnityEngine.Quaternion)QuaternionIn.Value;
			// Set replaces every component and does not normalize, so the previous components have
			// no effect on the outcome.
			quaternion.Set ((float)new_xIn.Value, (float)new_yIn.Value, (float)new_zIn.Value, (float)new_wIn.Value);
			new_xOut.Value = new_xIn.Value;
			new_yOut.Value = new_yIn.Value;
			new_zOut.Value = new_zIn.Value;
			new_wOut.Value = new_wIn.Value;
			// result is written after Set, so it carries the new components. For example, new
			// values (0,0,0.7071,0.7071) give a 90 degree turn about z, whatever QuaternionIn
			// held.
			result.Value = quaternion;
			ActivateTrigger ();
			ActivateCustomTriggers ();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}

	}
}
