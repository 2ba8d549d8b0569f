/*
 * Wraps the five-argument Unity Mathf.SmoothDamp as a visual logic block. In damps current toward
 * target over roughly smoothTime seconds, capped at maxSpeed, and stores the new position in
 * result. SmoothDamp updates the velocity through a ref parameter, so the velocity is read into a
 * local, changed by the call and written to currentVelocityOut. The other inputs are echoed
 * unchanged before ActivateTrigger and ActivateCustomTriggers run.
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
	///  - maxSpeed (Single)
	///
	/// Output parameters:
	///  - current (Single)
	///  - target (Single)
	///  - currentVelocity (Single)
	///  - smoothTime (Single)
	///  - maxSpeed (Single)
	///  - result (Single)
    /// </summary>
    [VisualLogicBlock("SmoothDamp", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription(@"Mathf.SmoothDamp()

Input parameters:
 - current (Single)
 - target (Single)
 - currentVelocity (Single)
 - smoothTime (Single)
 - maxSpeed (Single)

Output parameters:
 - current (Single)
 - target (Single)
 - currentVelocity (Single)
 - smoothTime (Single)
 - maxSpeed (Single)
 - result (Single)
")]
    public class MathfSmoothDampDo : LogicBlock
    {
		public Variable currentIn;
		public Variable currentOut;
		public Variable targetIn;
		public Variable targetOut;
		public Variable currentVelocityIn;
		public Variable currentVelocityOut;
		public Variable smoothTimeIn;
		public Variable smoothTimeOut;
		public Variable maxSpeedIn;
		public Variable maxSpeedOut;
		public Variable result;
        
		public MathfSmoothDampDo(){}

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // A local is needed because a ref argument must be a variable. The cast picks up
            // whatever velocity the previous step left in currentVelocityIn.
            System.Single currentVelocity = (System.Single)this.currentVelocityIn.Value;
            this.result.Value = (System.Single)Mathf.SmoothDamp((System.Single)this.currentIn.Value, (System.Single)this.targetIn.Value, ref currentVelocity, (System.Single)this.smoothTimeIn.Value, (System.Single)this.maxSpeedIn.Value);
            this.currentOut.Value = this.currentIn.Value;
            this.targetOut.Value = this.targetIn.Value;
            // This holds the updated velocity, not the input. Feeding it back into
            // currentVelocityIn on the next call keeps the motion smooth, while resetting it to 0
            // restarts the damping from rest.
            this.currentVelocityOut.Value = currentVelocity;
            this.smoothTimeOut.Value = this.smoothTimeIn.Value;
            this.maxSpeedOut.Value = this.maxSpeedIn.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
