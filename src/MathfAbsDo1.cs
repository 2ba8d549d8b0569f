/*
 * Integer counterpart of the float Abs block, listed under the same display name. In reads valueIn
 * as Int32, stores its absolute value in result, echoes valueIn to valueOut and fires its
 * triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Triggers;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute(@"Mathf.Abs()

Input parameters:
 - value (Int32)

Output parameters:
 - value (Int32)
 - result (Int32)
")]
	[VisualLogicBlockAttribute("Abs", "Math", ParentName = "Mathf Do")]
	public class  MathfAbsDo1 : LogicBlock 
	{
		public Variable valueIn;

		public Variable valueOut;

		public Variable result;

		public  MathfAbsDo1()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Mathf.Abs(int) uses Math.Abs, so -7 gives 7, but int.MinValue has no positive Int32
			// and throws OverflowException.
			result.Value = Mathf.Abs((System.Int32)valueIn.Value);
			valueOut.Value = valueIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		#region Custom Triggers. Do not modify this section.

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
		#endregion
	}
}
