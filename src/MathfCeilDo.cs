/*
 * Wraps Mathf.Ceil: In reads fIn as a float, rounds it up to the next whole number, stores that in
 * result, echoes fIn to fOut and fires its triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Triggers;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("Ceil", "Math", ParentName = "Mathf Do")]
	[VisualLogicBlockDescriptionAttribute(@"Mathf.Ceil()

Input parameters:
 - f (Single)

Output parameters:
 - f (Single)
 - result (Single)
")]
	public class  MathfCeilDo : LogicBlock 
	{
		public Variable fIn;

		public Variable fOut;

		public Variable result;

		public  MathfCeilDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The result stays a Single, not an int. For example, 1.2f gives 2f, -1.2f gives -1f,
			// and 3f stays 3f.
			result.Value = Mathf.Ceil((System.Single)fIn.Value);
			fOut.Value = fIn.Value;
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
