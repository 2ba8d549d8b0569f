/*
 * Float pair variant of the four "Min" blocks: In reads aIn and bIn as floats, stores the smaller
 * in result, echoes both to their outputs and fires its triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Triggers;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("Min", "Math", ParentName = "Mathf Do")]
	[VisualLogicBlockDescriptionAttribute(@"Mathf.Min()

Input parameters:
 - a (Single)
 - b (Single)

Output parameters:
 - a (Single)
 - b (Single)
 - result (Single)
")]
	public class  MathfMinDo : LogicBlock 
	{
		public Variable aIn;

		public Variable aOut;

		public Variable bIn;

		public Variable bOut;

		public Variable result;

		public  MathfMinDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Both inputs must hold boxed Single values. For example, a=3f and b=7f give 3f, and
			// a=-1f and b=-4f give -4f.
			result.Value = Mathf.Min((System.Single)aIn.Value, (System.Single)bIn.Value);
			aOut.Value = aIn.Value;
			bOut.Value = bIn.Value;
			// Outputs are written before the triggers are activated.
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
