/*
 * Int32 pair variant of the "Min" blocks: In reads aIn and bIn as ints, stores the smaller in
 * result, echoes both inputs to their outputs and fires its triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Triggers;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute(@"Mathf.Min()

Input parameters:
 - a (Int32)
 - b (Int32)

Output parameters:
 - a (Int32)
 - b (Int32)
 - result (Int32)
")]
	[VisualLogicBlockAttribute("Min", "Math", ParentName = "Mathf Do")]
	public class  MathfMinDo2 : LogicBlock 
	{
		public Variable aIn;

		public Variable aOut;

		public Variable bIn;

		public Variable bOut;

		public Variable result;

		public  MathfMinDo2()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The unboxing casts need boxed Int32 values; a Single or Int64 in either input
			// throws. For example, a=-3 and b=5 give -3.
			result.Value = Mathf.Min((System.Int32)aIn.Value, (System.Int32)bIn.Value);
			aOut.Value = aIn.Value;
			bOut.Value = bIn.Value;
			// Outputs are set before the trigger calls.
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
