/*
 * Float-array variant of the "Max" blocks: In reads valuesIn as float[], stores its largest
 * element in result, echoes the array to valuesOut and fires its triggers.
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
 - values (Single[])

Output parameters:
 - values (Single[])
 - result (Single)
")]
	public class  MathfMaxDo1 : LogicBlock 
	{
		public Variable valuesIn;

		public Variable valuesOut;

		public Variable result;

		public  MathfMaxDo1()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The value must be a float[]. For example, {2, 9, 4} gives 9. An empty array gives 0
			// rather than throwing, so 0 cannot tell emptiness from a real maximum.
			result.Value = Mathf.Max((System.Single[])valuesIn.Value);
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
