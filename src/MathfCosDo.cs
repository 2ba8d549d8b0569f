/*
 * Wraps Mathf.Cos: In reads fIn as an angle in radians, stores its cosine in result, echoes fIn to
 * fOut, then fires its triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Triggers;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("Cos", "Math", ParentName = "Mathf Do")]
	[VisualLogicBlockDescriptionAttribute(@"Mathf.Cos()

Input parameters:
 - f (Single)

Output parameters:
 - f (Single)
 - result (Single)
")]
	public class  MathfCosDo : LogicBlock 
	{
		public Variable fIn;

		public Variable fOut;

		public Variable result;

		public  MathfCosDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The input is in radians, so Cos(π) is -1, while Cos(180) is not. Degrees must first
			// be multiplied by Mathf.Deg2Rad.
			result.Value = Mathf.Cos((System.Single)fIn.Value);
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
