/*
 * Float-array variant of the "Min" blocks: In reads valuesIn as float[], stores its smallest
 * element in result, echoes the array to valuesOut and fires its triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Triggers;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute(@"Mathf.Min()

Input parameters:
 - values (Single[])

Output parameters:
 - values (Single[])
 - result (Single)
")]
	[VisualLogicBlockAttribute("Min", "Math", ParentName = "Mathf Do")]
	public class  MathfMinDo1 : LogicBlock 
	{
		public Variable valuesIn;

		public Variable valuesOut;

		public Variable result;

		public  MathfMinDo1()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The value must be a float[]. For example, {2, 9, 4} gives 2. An empty array gives 0
			// rather than throwing, so 0 may also mean empty.
			result.Value = Mathf.Min((System.Single[])valuesIn.Value);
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
