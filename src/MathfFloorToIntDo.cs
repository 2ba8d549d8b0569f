/*
 * Wraps Unity's Mathf.FloorToInt as a visual logic block. In rounds f down to an Int32 in result
 * and echoes f to fOut, then calls ActivateTrigger and then ActivateCustomTriggers.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
	/// Mathf.FloorToInt()
	/// 
	/// Input parameters:
	///  - f (Single)
	///
	/// Output parameters:
	///  - f (Single)
	///  - result (Int32)
    /// </summary>
    [VisualLogicBlockDescription(@"Mathf.FloorToInt()

Input parameters:
 - f (Single)

Output parameters:
 - f (Single)
 - result (Int32)
")]
    [VisualLogicBlock("FloorToInt", "Math", ParentName = "Mathf Do")]
    public class MathfFloorToIntDo : LogicBlock
    {
		public Variable fIn;
		public Variable fOut;
		public Variable result;
        
		public MathfFloorToIntDo(){}

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Rounds toward negative infinity, which differs from truncation: 2.9 gives 2, but
            // -2.1 gives -3.
            this.result.Value = (System.Int32)Mathf.FloorToInt((System.Single)this.fIn.Value);
            this.fOut.Value = this.fIn.Value;
            // The triggers follow the output assignments, so anything they start sees the new
            // values.
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
