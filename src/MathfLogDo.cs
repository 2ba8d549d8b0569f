/*
 * Wraps the two-argument Mathf.Log: In reads fIn as the number and pIn as the base, stores the
 * logarithm in result, echoes both inputs to their outputs and fires its triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Triggers;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("Log", "Math", ParentName = "Mathf Do")]
	[VisualLogicBlockDescriptionAttribute(@"Mathf.Log()

Input parameters:
 - f (Single)
 - p (Single)

Output parameters:
 - f (Single)
 - p (Single)
 - result (Single)
")]
	public class  MathfLogDo : LogicBlock 
	{
		public Variable fIn;

		public Variable fOut;

		public Variable pIn;

		public Variable pOut;

		public Variable result;

		public  MathfLogDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Argument order matters: fIn is the value and pIn is the base. For example, f=8 and
			// p=2 give 3, while swapping them gives about 0.333.
			result.Value = Mathf.Log((System.Single)fIn.Value, (System.Single)pIn.Value);
			fOut.Value = fIn.Value;
			pOut.Value = pIn.Value;
			// Every output is assigned before the triggers are activated.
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
