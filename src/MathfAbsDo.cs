/*
 * Wraps Mathf.Abs as a block: its entry trigger In reads fIn as a float, stores the absolute value
 * in result, copies fIn to fOut and then fires its triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Triggers;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("Abs", "Math", ParentName = "Mathf Do")]
	[VisualLogicBlockDescriptionAttribute(@"Mathf.Abs()

Input parameters:
 - f (Single)

Output parameters:
 - f (Single)
 - result (Single)
")]
	public class  MathfAbsDo : LogicBlock 
	{
		public Variable fIn;

		public Variable fOut;

		public Variable result;

		public  MathfAbsDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The unboxing cast needs a boxed Single, so an Int32 held in fIn throws. For example,
			// -2.5f gives 2.5f.
			result.Value = Mathf.Abs((System.Single)fIn.Value);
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
