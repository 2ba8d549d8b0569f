/*
 * Wraps Mathf.Log10: In reads fIn as a float, stores its base-10 logarithm in result, echoes fIn
 * to fOut, then fires its triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Triggers;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute(@"Mathf.Log10()

Input parameters:
 - f (Single)

Output parameters:
 - f (Single)
 - result (Single)
")]
	[VisualLogicBlockAttribute("Log10", "Math", ParentName = "Mathf Do")]
	public class  MathfLog10Do : LogicBlock 
	{
		public Variable fIn;

		public Variable fOut;

		public Variable result;

		public  MathfLog10Do()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Log10(100) is 2 and Log10(1) is 0. An input of 0 gives -Infinity and a negative
			// input gives NaN; neither throws.
			result.Value = Mathf.Log10((System.Single)fIn.Value);
			fOut.Value = fIn.Value;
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
