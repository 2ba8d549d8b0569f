/*
 * Int32-array variant of the "Max" blocks: In reads valuesIn as int[], stores its largest element
 * in result, echoes the array to valuesOut and fires its triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Triggers;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("Max", "Math", ParentName = "Mathf Do")]
	[VisualLogicBlockDescriptionAttribute(@"Mathf.Max()

Input parameters:
 - values (Int32[])

Output parameters:
 - values (Int32[])
 - result (Int32)
")]
	public class  MathfMaxDo3 : LogicBlock 
	{
		public Variable valuesIn;

		public Variable valuesOut;

		public Variable result;

		public  MathfMaxDo3()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// For example, {4, -1, 12} gives 12. An empty array yields 0 instead of an exception,
			// which matches a genuine maximum of 0.
			result.Value = Mathf.Max((System.Int32[])valuesIn.Value);
			valuesOut.Value = valuesIn.Value;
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
