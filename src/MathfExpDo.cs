/*
 * Wraps Mathf.Exp: In reads powerIn as a float, stores e raised to that power in result, echoes
 * powerIn to powerOut and fires its triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Triggers;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("Exp", "Math", ParentName = "Mathf Do")]
	[VisualLogicBlockDescriptionAttribute(@"Mathf.Exp()

Input parameters:
 - power (Single)

Output parameters:
 - power (Single)
 - result (Single)
")]
	public class  MathfExpDo : LogicBlock 
	{
		public Variable powerIn;

		public Variable powerOut;

		public Variable result;

		public  MathfExpDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Exp(0) is 1 and Exp(1) is about 2.718. Powers above about 88.7 exceed the float
			// range and give +Infinity instead of throwing.
			result.Value = Mathf.Exp((System.Single)powerIn.Value);
			powerOut.Value = powerIn.Value;
			// Outputs are written before the triggers are activated.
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
