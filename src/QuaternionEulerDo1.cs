/*
 * Does the same Euler conversion as the three-float block but takes one Vector3. The euler input
 * is turned into result and copied to eulerOut before Exit and the custom triggers fire.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Euler", "Math/Quaternion", ParentName = "Quaternion Do")]
	[VisualLogicBlockDescription("Quaternion.Euler()\r\n\r\nInput parameters:\r\n - euler (Vector3)\r\n\r\nOutput parameters:\r\n - euler (Vector3)\r\n - result (Quaternion)\r\n")]
	public class QuaternionEulerDo1 : LogicBlock
	{
		public QuaternionEulerDo1 ()
		{
		}

		public override void OnInitializeDefaultData ()
		{
			base.RegisterOutputTrigger("Exit");
		}

		#region Parameters

		public Variable eulerIn;
		public Variable eulerOut;
		public Variable result;
		#endregion

		[EntryTrigger]
		public void In ()
		{
			// The vector's components are degrees about the matching axes. For example, (0, 0, 90)
			// yields a quarter turn about z.
			result.Value = UnityEngine.Quaternion.Euler ((UnityEngine.Vector3)eulerIn.Value);
			eulerOut.Value = eulerIn.Value;
			ActivateTrigger ();
			ActivateCustomTriggers ();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}

	}
}
