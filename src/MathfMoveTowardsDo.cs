/*
 * Wraps Unity's Mathf.MoveTowards as a visual logic block. In moves current toward target by no
 * more than maxDelta, stores the result and echoes current, target and maxDelta, then calls
 * ActivateTrigger and then ActivateCustomTriggers.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
	/// Mathf.MoveTowards()
	/// 
	/// Input parameters:
	///  - current (Single)
	///  - target (Single)
	///  - maxDelta (Single)
	///
	/// Output parameters:
	///  - current (Single)
	///  - target (Single)
	///  - maxDelta (Single)
	///  - result (Single)
    /// </summary>
    [VisualLogicBlockDescription(@"Mathf.MoveTowards()

Input parameters:
 - current (Single)
 - target (Single)
 - maxDelta (Single)

Output parameters:
 - current (Single)
 - target (Single)
 - maxDelta (Single)
 - result (Single)
")]
    [VisualLogicBlock("MoveTowards", "Math", ParentName = "Mathf Do")]
    public class MathfMoveTowardsDo : LogicBlock
    {
		public Variable currentIn;
		public Variable currentOut;
		public Variable targetIn;
		public Variable targetOut;
		public Variable maxDeltaIn;
		public Variable maxDeltaOut;
		public Variable result;
        
		public MathfMoveTowardsDo(){}

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The step never overshoots. Current 0, target 10 and maxDelta 3 gives 3, and current
            // 9 gives 10, while a negative maxDelta moves away from target.
            this.result.Value = (System.Single)Mathf.MoveTowards((System.Single)this.currentIn.Value, (System.Single)this.targetIn.Value, (System.Single)this.maxDeltaIn.Value);
            // currentOut receives the input rather than the moved value. A loop that keeps moving
            // must therefore feed result, not currentOut, back into currentIn.
            this.currentOut.Value = this.currentIn.Value;
            this.targetOut.Value = this.targetIn.Value;
            this.maxDeltaOut.Value = this.maxDeltaIn.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
