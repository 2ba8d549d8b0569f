/*
 * Wraps Mathf.Asin: In reads fIn as a float, stores its arc sine in radians in result, echoes fIn
 * to fOut, then fires its triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Triggers;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute(@"Mathf.Asin()

Input parameters:
 - f (Single)

Output parameters:
 - f (Single)
 - result (Single)
")]
	[VisualLogicBlockAttribute("Asin", "Math", ParentName = "Mathf Do")]
	public class  MathfAsinDo : LogicBlock 
	{
		public Variable fIn;

		public Variable fOut;

		public Variable result;

		public  MathfAsinDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Inputs outside -1..1 give NaN, not an exception. For example, Asin(1) is about
			// 1.5708 (π/2), and the result lies in -π/2..π/2.
			result.Value = Mathf.Asin((System.Single)fIn.Value);
			fOut.Value = fIn.Value;
			// Outputs are set first, so they are current when the triggers fire.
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
