/*
 * Applies SetFromToRotation to a local copy of QuaternionIn. In copies both direction vectors to
 * their outputs, writes the updated copy to result, then fires Exit and the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SetFromToRotation", "Math/Quaternion", ParentName = "Quaternion Do")]
	[VisualLogicBlockDescription("Quaternion.SetFromToRotation()\r\n\r\nInput parameters:\r\n - Quaternion Instance (Quaternion)\r\n - fromDirection (Vector3)\r\n - toDirection (Vector3)\r\n\r\nOutput parameters:\r\n - fromDirection (Vector3)\r\n - toDirection (Vector3)\r\n")]
	public class QuaternionSetFromToRotationDo : LogicBlock
	{
		public QuaternionSetFromToRotationDo ()
		{
		}

		public override void OnInitializeDefaultData ()
		{
			base.RegisterOutputTrigger("Exit");
		}

		#region Parameters

		public Variable QuaternionIn;
		public Variable fromDirectionIn;
		public Variable fromDirectionOut;
		public Variable toDirectionIn;
		public Variable toDirectionOut;
		public Variable result;
		#endregion

		[EntryTrigger]
		public void In ()
		{
			// The struct copy is what gets changed; QuaternionIn keeps its original value.
			UnityEngine.Quaternion quaternion = (UnityEngine.Quaternion)QuaternionIn.Value;
			// The copy is replaced by the rotation that turns fromDirection onto toDirection, and
			// its prior rotation plays no part. From (1,0,0) to (0,1,0) gives 90 degrees about z.
			quaternion.SetFromToRotation ((UnityEngine.Vector3)fromDirectionIn.Value, (UnityEngine.Vector3)toDirectionIn.Value);
			fromDirectionOut.Value = fromDirectionIn.Value;
			toDirectionOut.Value = toDirectionIn.Value;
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
