/*
 * Wraps Unity's Mathf.MoveTowardsAngle as a visual logic block. In steps the current angle toward
 * the target angle by at most maxDelta degrees, stores the result and echoes the three inputs,
 * then calls ActivateTrigger and then ActivateCustomTriggers.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
	/// Mathf.MoveTowardsAngle()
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
    [VisualLogicBlockDescription(@"Mathf.MoveTowardsAngle()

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
    [VisualLogicBlock("MoveTowardsAngle", "Math", ParentName = "Mathf Do")]
    public class MathfMoveTowardsAngleDo : LogicBlock
    {
		public Variable currentIn;
		public Variable currentOut;
		public Variable targetIn;
		public Variable targetOut;
		public Variable maxDeltaIn;
		public Variable maxDeltaOut;
		public Variable result;
        
		public MathfMoveTowardsAngleDo(){}

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The step follows the shorter way around 360 degrees. Current 350, target 10 and
            // maxDelta 5 gives 355, while maxDelta 30 reaches the target and returns 10 exactly.
            this.result.Value = (System.Single)Mathf.MoveTowardsAngle((System.Single)this.currentIn.Value, (System.Single)this.targetIn.Value, (System.Single)this.maxDeltaIn.Value);
            this.currentOut.Value = this.currentIn.Value;
            this.targetOut.Value = this.targetIn.Value;
            this.maxDeltaOut.Value = this.maxDeltaIn.Value;
            // Progress over several calls needs result wired back as current, because currentOut
            // only repeats the input angle.
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
