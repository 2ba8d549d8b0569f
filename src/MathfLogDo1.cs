/*
 * Natural-log block sharing the "Log" display name with the two-input variant. In reads fIn as a
 * float, stores ln(fIn) in result, echoes fIn to fOut and fires its triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Triggers;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute(@"Mathf.Log()

Input parameters:
 - f (Single)

Output parameters:
 - f (Single)
 - result (Single)
")]
	[VisualLogicBlockAttribute("Log", "Math", ParentName = "Mathf Do")]
	public class  MathfLogDo1 : LogicBlock 
	{
		public Variable fIn;

		public Variable fOut;

		public Variable result;

		public  MathfLogDo1()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Log(1) is 0 and Log(e) is 1. Zero gives -Infinity and negatives give NaN rather than
			// an exception.
			result.Value = Mathf.Log((System.Single)fIn.Value);
			fOut.Value = fIn.Value;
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
