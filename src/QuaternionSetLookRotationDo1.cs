/*
 * Applies the two-argument SetLookRotation to a local copy of QuaternionIn. In copies view and up
 * to their outputs, writes the updated copy to result, and fires Exit and the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SetLookRotation", "Math/Quaternion", ParentName = "Quaternion Do")]
	[VisualLogicBlockDescription("Quaternion.SetLookRotation()\r\n\r\nInput parameters:\r\n - Quaternion Instance (Quaternion)\r\n - view (Vector3)\r\n - up (Vector3)\r\n\r\nOutput parameters:\r\n - view (Vector3)\r\n - up (Vector3)\r\n")]
	public class QuaternionSetLookRotationDo1 : LogicBlock
	{
		public QuaternionSetLookRotationDo1 ()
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
		public Variable upIn;
		public Variable upOut;
		public Variable result;
		#endregion

		[EntryTrigger]
		public void In ()
		{
			UnityEngine.Quaternion quaternion = (UnityEngine.Quaternion)QuaternionIn.Value;
			// The copy is replaced, not combined. Its z axis follows view and its y axis leans
			// toward up, so view (0,0,1) with up (0,1,0) gives identity. QuaternionIn itself is
			// not changed.
			quaternion.SetLookRotation ((UnityEngine.Vector3)viewIn.Value, (UnityEngine.Vector3)upIn.Value);
			viewOut.Value = viewIn.Value;
			upOut.Value = upIn.Value;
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
