/*
 * Wraps Mathf.Atan2: In reads yIn and xIn as floats, stores the angle of the point (x, y) in
 * radians in result, echoes both inputs to their outputs and fires its triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Triggers;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("Atan2", "Math", ParentName = "Mathf Do")]
	[VisualLogicBlockDescriptionAttribute(@"Mathf.Atan2()

Input parameters:
 - y (Single)
 - x (Single)

Output parameters:
 - y (Single)
 - x (Single)
 - result (Single)
")]
	public class  MathfAtan2Do : LogicBlock 
	{
		public Variable yIn;

		public Variable yOut;

		public Variable xIn;

		public Variable xOut;

		public Variable result;

		public  MathfAtan2Do()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// y is the first argument. With y=1 and x=1 the result is about 0.785 (π/4); with y=1
			// and x=-1 it is about 2.356. Results span -π..π.
			result.Value = Mathf.Atan2((System.Single)yIn.Value, (System.Single)xIn.Value);
			yOut.Value = yIn.Value;
			xOut.Value = xIn.Value;
			// All three outputs are written before the triggers are activated.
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
