/*
 * Wraps Mathf.Tan: In reads fIn as an angle in radians, stores its tangent in result, echoes fIn
 * to fOut, then fires its triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Triggers;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute(@"Mathf.Tan()

Input parameters:
 - f (Single)

Output parameters:
 - f (Single)
 - result (Single)
")]
	[VisualLogicBlockAttribute("Tan", "Math", ParentName = "Mathf Do")]
	public class  MathfTanDo : LogicBlock 
	{
		public Variable fIn;

		public Variable fOut;

		public Variable result;

		public  MathfTanDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The input is in radians: Tan(π/4) is about 1. Near π/2 the float result grows very
			// large in magnitude instead of failing.
			result.Value = Mathf.Tan((System.Single)fIn.Value);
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
