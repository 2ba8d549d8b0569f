/*
 * Splits a quaternion into an angle and an axis with ToAngleAxis. In writes both parts to their
 * outputs, copies the unchanged input to result, and fires Exit and the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("ToAngleAxis", "Math/Quaternion", ParentName = "Quaternion Do")]
	[VisualLogicBlockDescription("Quaternion.ToAngleAxis()\r\n\r\nInput parameters:\r\n - Quaternion Instance (Quaternion)\r\n\r\nOutput parameters:\r\n - angle (Single)\r\n - axis (Vector3)\r\n")]
	public class QuaternionToAngleAxisDo : LogicBlock
	{
		public QuaternionToAngleAxisDo ()
		{
		}

		public override void OnInitializeDefaultData ()
		{
			base.RegisterOutputTrigger("Exit");
		}

		#region Parameters

		public Variable QuaternionIn;
		public Variable angleOut;
		public Variable axisOut;
		public Variable result;
		#endregion

		[EntryTrigger]
		public void In ()
		{
			UnityEngine.Quaternion quaternion = (UnityEngine.Quaternion)QuaternionIn.Value;
			// ToAngleAxis returns through out parameters, so locals receive the parts before they
			// are stored in the variables.
			float tempOut_angleOut;
			UnityEngine.Vector3 tempOut_axisOut;
			// The angle is in degrees. A 90 degree turn about y gives angle 90 and axis (0,1,0).
			quaternion.ToAngleAxis (out tempOut_angleOut, out tempOut_axisOut);
			angleOut.Value = tempOut_angleOut;
			axisOut.Value = tempOut_axisOut;
			// ToAngleAxis does not change the quaternion, so result equals the input.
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
