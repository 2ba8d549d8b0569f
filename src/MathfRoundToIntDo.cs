/*
 * Wraps Unity's Mathf.RoundToInt as a visual logic block. In rounds f to the nearest Int32 in
 * result and echoes f to fOut, then calls ActivateTrigger and then ActivateCustomTriggers.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
	/// Mathf.RoundToInt()
	/// 
	/// Input parameters:
	///  - f (Single)
	///
	/// Output parameters:
	///  - f (Single)
	///  - result (Int32)
    /// </summary>
    [VisualLogicBlock("RoundToInt", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription(@"Mathf.RoundToInt()

Input parameters:
 - f (Single)

Output parameters:
 - f (Single)
 - result (Int32)
")]
    public class MathfRoundToIntDo : LogicBlock
    {
		public Variable fIn;
		public Variable fOut;
		public Variable result;
        
		public MathfRoundToIntDo(){}

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Halfway cases round to the even integer: 2.5 gives 2, -1.5 gives -2 and 3.5 gives 4.
            this.result.Value = (System.Int32)Mathf.RoundToInt((System.Single)this.fIn.Value);
            this.fOut.Value = this.fIn.Value;
            // The triggers fire after both outputs are written.
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
