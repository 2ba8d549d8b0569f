/*
 * Wraps Mathf.Atan: In reads fIn as a float, stores its arc tangent in radians in result, echoes
 * fIn to fOut, then fires its triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Triggers;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("Atan", "Math", ParentName = "Mathf Do")]
	[VisualLogicBlockDescriptionAttribute(@"Mathf.Atan()

Input parameters:
 - f (Single)

Output parameters:
 - f (Single)
 - result (Single)
")]
	public class  MathfAtanDo : LogicBlock 
	{
		public Variable fIn;

		public Variable fOut;

		public Variable result;

		public  MathfAtanDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Any finite float is accepted, and the result lies in -π/2..π/2. For example, Atan(1)
			// is about 0.785, and Atan(-1) is about -0.785.
			result.Value = Mathf.Atan((System.Single)fIn.Value);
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
