/*
 * Float pair variant of the four "Max" blocks: In reads aIn and bIn as floats, stores the larger
 * in result, echoes both to their outputs and fires its triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Triggers;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("Max", "Math", ParentName = "Mathf Do")]
	[VisualLogicBlockDescriptionAttribute(@"Mathf.Max()

Input parameters:
 - a (Single)
 - b (Single)

Output parameters:
 - a (Single)
 - b (Single)
 - result (Single)
")]
	public class  MathfMaxDo : LogicBlock 
	{
		public Variable aIn;

		public Variable aOut;

		public Variable bIn;

		public Variable bOut;

		public Variable result;

		public  MathfMaxDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Both inputs must hold boxed Single values. For example, a=3f and b=7f give 7f, and
			// equal inputs give that same value.
			result.Value = Mathf.Max((System.Single)aIn.Value, (System.Single)bIn.Value);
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
