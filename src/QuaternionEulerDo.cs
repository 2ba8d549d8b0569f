/*
 * Wraps Quaternion.Euler with three float angles. In builds the rotation into result, copies x, y
 * and z to their outputs, then fires Exit and the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Euler", "Math/Quaternion", ParentName = "Quaternion Do")]
	[VisualLogicBlockDescription("Quaternion.Euler()\r\n\r\nInput parameters:\r\n - x (Single)\r\n - y (Single)\r\n - z (Single)\r\n\r\nOutput parameters:\r\n - x (Single)\r\n - y (Single)\r\n - z (Single)\r\n - result (Quaternion)\r\n")]
	public class QuaternionEulerDo : LogicBlock
	{
		public QuaternionEulerDo ()
		{
		}

		public override void OnInitializeDefaultData ()
		{
			base.RegisterOutputTrigger("Exit");
		}

		#region Parameters

		public Variable xIn;
		public Variable xOut;
		public Variable yIn;
		public Variable yOut;
		public Variable zIn;
		public Variable zOut;
		public Variable result;
		#endregion

		[EntryTrigger]
		public void In ()
		{
			// Angles are degrees, applied about z, then x, then y. For example, x=0, y=90, z=0
			// gives a quarter turn about the y axis.
			result.Value = UnityEngine.Quaternion.Euler ((float)xIn.Value, (float)yIn.Value, (float)zIn.Value);
			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			zOut.Value = zIn.Value;
			ActivateTrigger ();
			ActivateCustomTriggers ();
		}

		/// <summary>
		/// Opts the block into the custom triggers that In fires after Exit.
		/// </summary>
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}

	}
}
