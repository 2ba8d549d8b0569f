/*
 * Wraps Unity's Mathf.Round as a visual logic block. In rounds f to the nearest whole number as a
 * Single and echoes f to fOut, then calls ActivateTrigger and then ActivateCustomTriggers.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
	/// Mathf.Round()
	/// 
	/// Input parameters:
	///  - f (Single)
	///
	/// Output parameters:
	///  - f (Single)
	///  - result (Single)
    /// </summary>
    [VisualLogicBlockDescription(@"Mathf.Round()

Input parameters:
 - f (Single)

Output parameters:
 - f (Single)
 - result (Single)
")]
    [VisualLogicBlock("Round", "Math", ParentName = "Mathf Do")]
    public class MathfRoundDo : LogicBlock
    {
		public Variable fIn;
		public Variable fOut;
		public Variable result;
        
		public MathfRoundDo(){}

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Halfway values go to the even neighbour, so 2.5 gives 2 and 3.5 gives 4.
            this.result.Value = (System.Single)Mathf.Round((System.Single)this.fIn.Value);
            this.fOut.Value = this.fIn.Value;
            // Outputs are set before the triggers fire.
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
