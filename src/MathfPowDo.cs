/*
 * Wraps Mathf.Pow: In reads fIn as the base and pIn as the exponent, stores f raised to p in
 * result, echoes both inputs to their outputs and fires its triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Triggers;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute(@"Mathf.Pow()

Input parameters:
 - f (Single)
 - p (Single)

Output parameters:
 - f (Single)
 - p (Single)
 - result (Single)
")]
	[VisualLogicBlockAttribute("Pow", "Math", ParentName = "Mathf Do")]
	public class  MathfPowDo : LogicBlock 
	{
		public Variable fIn;

		public Variable fOut;

		public Variable pIn;

		public Variable pOut;

		public Variable result;

		public  MathfPowDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// f=2 and p=3 give 8, while swapping them gives 9. A negative base with a fractional
			// exponent, such as f=-8 and p=0.5, gives NaN.
			result.Value = Mathf.Pow((System.Single)fIn.Value, (System.Single)pIn.Value);
			fOut.Value = fIn.Value;
			pOut.Value = pIn.Value;
			// All outputs are assigned before the triggers are activated.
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
