/*
 * Wraps the four-argument Unity Mathf.SmoothDamp as a visual logic block, with no speed cap and
 * the elapsed time taken from Time.deltaTime. In damps current toward target and stores the new
 * position in result. It returns the updated velocity through currentVelocityOut, echoes the
 * remaining inputs, then calls ActivateTrigger and then ActivateCustomTriggers.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
	/// Mathf.SmoothDamp()
	/// 
	/// Input parameters:
	///  - current (Single)
	///  - target (Single)
	///  - currentVelocity (Single)
	///  - smoothTime (Single)
	///
	/// Output parameters:
	///  - current (Single)
	///  - target (Single)
	///  - currentVelocity (Single)
	///  - smoothTime (Single)
	///  - result (Single)
    /// </summary>
    [VisualLogicBlockDescription(@"Mathf.SmoothDamp()

Input parameters:
 - current (Single)
 - target (Single)
 - currentVelocity (Single)
 - smoothTime (Single)

Output parameters:
 - current (Single)
 - target (Single)
 - currentVelocity (Single)
 - smoothTime (Single)
 - result (Single)
")]
    [VisualLogicBlock("SmoothDamp", "Math", ParentName = "Mathf Do")]
    public class MathfSmoothDampDo1 : LogicBlock
    {
		public Variable currentIn;
		public Variable currentOut;
		public Variable targetIn;
		public Variable targetOut;
		public Variable currentVelocityIn;
		public Variable currentVelocityOut;
		public Variable smoothTimeIn;
		public Variable smoothTimeOut;
		public Variable result;
        
		public MathfSmoothDampDo1(){}

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The velocity goes through a local because SmoothDamp takes it by ref and changes it
            // during the call.
            System.Single currentVelocity = (System.Single)this.currentVelocityIn.Value;
            this.result.Value = (System.Single)Mathf.SmoothDamp((System.Single)this.currentIn.Value, (System.Single)this.targetIn.Value, ref currentVelocity, (System.Single)this.smoothTimeIn.Value);
            this.currentOut.Value = this.currentIn.Value;
            this.targetOut.Value = this.targetIn.Value;
            // This is the velocity after the step. Wire it back to currentVelocityIn for the next
            // call, or each call will start again from the stale input velocity.
            this.currentVelocityOut.Value = currentVelocity;
            this.smoothTimeOut.Value = this.smoothTimeIn.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
