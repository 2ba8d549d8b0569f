/*
 * Builds a Quaternion from four floats when In fires, copies x, y, z and w to their outputs, and
 * fires the default trigger. If reading or building throws, the catch sets errorMessage and fires
 * the Error trigger instead, so each call takes exactly one of the two paths.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Instance", "Math/Quaternion", ParentName = "Quaternion Create")]
	[VisualLogicBlockDescription("Quaternion Constructor\r\n\r\nInput parameters:\r\n - x (Single)\r\n - y (Single)\r\n - z (Single)\r\n - w (Single)\r\n\r\nOutput parameters:\r\n - x (Single)\r\n - y (Single)\r\n - z (Single)\r\n - w (Single)\r\n - result (Instance of Quaternion)\r\n - errorMessage (String)\r\n")]
	public class QuaternionConstructor : LogicBlock
	{
		public QuaternionConstructor ()
		{
		}

		public override void OnInitializeDefaultData ()
		{
			base.RegisterOutputTrigger("Exit");
			// Error is the failure path, fired only from the catch in In.
			base.RegisterOutputTrigger("Error");
		}

		#region Parameters

		public Variable xIn;
		public Variable xOut;
		public Variable yIn;
		public Variable yOut;
		public Variable zIn;
		public Variable zOut;
		public Variable wIn;
		public Variable wOut;
		public Variable result;
		public Variable errorMessage;
		#endregion

		[EntryTrigger]
		public void In ()
		{
			try {
				// All four casts run before result is assigned, so a failing cast leaves result
				// and every copied output unchanged. The components are stored as given, without
				// normalizing, so (0,0,0,0) is accepted.
				result.Value = new UnityEngine.Quaternion((float)xIn.Value, (float)yIn.Value, (float)zIn.Value, (float)wIn.Value);
				xOut.Value = xIn.Value;
				yOut.Value = yIn.Value;
				zOut.Value = zIn.Value;
				wOut.Value = wIn.Value;
				ActivateTrigger();
			}
			catch {
				// Fixed text; the caught exception's own message is not passed on.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}

	}
}
