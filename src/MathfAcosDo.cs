/*
 * Wraps Mathf.Acos: In reads fIn as a float, stores its arc cosine in radians in result, echoes
 * fIn to fOut, then fires its triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Triggers;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("Acos", "Math", ParentName = "Mathf Do")]
	[VisualLogicBlockDescriptionAttribute(@"Mathf.Acos()

Input parameters:
 - f (Single)

Output parameters:
 - f (Single)
 - result (Single)
")]
	public class  MathfAcosDo : LogicBlock 
	{
		public Variable fIn;

		public Variable fOut;

		public Variable result;

		public  MathfAcosDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Inputs outside -1..1 give NaN rather than an exception. For example, Acos(0) is
			// about 1.5708 (π/2) and Acos(1) is 0.
			result.Value = Mathf.Acos((System.Single)fIn.Value);
			fOut.Value = fIn.Value;
			// Both outputs are assigned before the trigger calls, so they already hold this run's
			// values when the triggers are activated.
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
