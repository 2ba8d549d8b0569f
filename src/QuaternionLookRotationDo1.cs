/*
 * Wraps the one-argument Quaternion.LookRotation. In converts forwardIn into result, copies it to
 * forwardOut, and fires Exit and the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("LookRotation", "Math/Quaternion", ParentName = "Quaternion Do")]
	[VisualLogicBlockDescription("Quaternion.LookRotation()\r\n\r\nInput parameters:\r\n - forward (Vector3)\r\n\r\nOutput parameters:\r\n - forward (Vector3)\r\n - result (Quaternion)\r\n")]
	public class QuaternionLookRotationDo1 : LogicBlock
	{
		public QuaternionLookRotationDo1 ()
		{
		}

		public override void OnInitializeDefaultData ()
		{
			base.RegisterOutputTrigger("Exit");
		}

		#region Parameters

		public Variable forwardIn;
		public Variable forwardOut;
		public Variable result;
		#endregion

		[EntryTrigger]
		public void In ()
		{
			// Without an upwards argument Unity uses Vector3.up. Forward (1,0,0) therefore gives a
			// 90 degree turn about y.
			result.Value = UnityEngine.Quaternion.LookRotation ((UnityEngine.Vector3)forwardIn.Value);
			forwardOut.Value = forwardIn.Value;
			ActivateTrigger ();
			ActivateCustomTriggers ();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}

	}
}
