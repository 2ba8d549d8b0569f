/*
 * Wraps the two-argument Quaternion.LookRotation. In turns forward and upwards into a rotation in
 * result, copies both vectors to their outputs, and fires Exit and the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("LookRotation", "Math/Quaternion", ParentName = "Quaternion Do")]
	[VisualLogicBlockDescription("Quaternion.LookRotation()\r\n\r\nInput parameters:\r\n - forward (Vector3)\r\n - upwards (Vector3)\r\n\r\nOutput parameters:\r\n - forward (Vector3)\r\n - upwards (Vector3)\r\n - result (Quaternion)\r\n")]
	public class QuaternionLookRotationDo : LogicBlock
	{
		public QuaternionLookRotationDo ()
		{
		}

		public override void OnInitializeDefaultData ()
		{
			base.RegisterOutputTrigger("Exit");
		}

		#region Parameters

		public Variable forwardIn;
		public Variable forwardOut;
		public Variable upwardsIn;
		public Variable upwardsOut;
		public Variable result;
		#endregion

		[EntryTrigger]
		public void In ()
		{
			// The rotation's z axis points along forward and its y axis leans toward upwards.
			// Forward (0,0,1) with upwards (0,1,0) gives identity, and a zero forward vector makes
			// Unity log an error and return identity.
			result.Value = UnityEngine.Quaternion.LookRotation ((UnityEngine.Vector3)forwardIn.Value, (UnityEngine.Vector3)upwardsIn.Value);
			forwardOut.Value = forwardIn.Value;
			upwardsOut.Value = upwardsIn.Value;
			ActivateTrigger ();
			ActivateCustomTriggers ();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}

	}
}
