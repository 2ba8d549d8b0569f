/*
 * Applies the one-argument SetLookRotation to a local copy of QuaternionIn. In copies view to
 * viewOut, writes the updated copy to result, then fires Exit and the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SetLookRotation", "Math/Quaternion", ParentName = "Quaternion Do")]
	[VisualLogicBlockDescription("Quaternion.SetLookRotation()\r\n\r\nInput parameters:\r\n - Quaternion Instance (Quaternion)\r\n - view (Vector3)\r\n\r\nOutput parameters:\r\n - view (Vector3)\r\n")]
	public class QuaternionSetLookRotationDo : LogicBlock
	{
		public QuaternionSetLookRotationDo ()
		{
		}

		public override void OnInitializeDefaultData ()
		{
			base.RegisterOutputTrigger("Exit");
		}

		#region Parameters

		public Variable QuaternionIn;
		public Variable viewIn;
		public Variable viewOut;
		public Variable result;
		#endregion

		[EntryTrigger]
		public void In ()
		{
			UnityEngine.Quaternion quaternion = (UnityEngine.Quaternion)QuaternionIn.Value;
			// With no up argument Unity uses Vector3.up. The copy becomes a rotation whose forward
			// is view, so view (1,0,0) yields a 90 degree turn about y, whatever the copy held
			// before.
			quaternion.SetLookRotation ((UnityEngine.Vector3)viewIn.Value);
			viewOut.Value = viewIn.Value;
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
