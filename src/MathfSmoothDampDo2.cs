/*
 * Wraps the six-argument Unity Mathf.SmoothDamp as a visual logic block, where the caller supplies
 * the elapsed time instead of relying on the frame time. In damps current toward target over about
 * smoothTime seconds at no more than maxSpeed, and stores the new position in result. It returns
 * the updated velocity through currentVelocityOut and echoes the other inputs unchanged, then
 * calls ActivateTrigger and then ActivateCustomTriggers.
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
	///  - deltaTime (Single)
	///
	/// Output parameters:
	///  - current (Single)
	///  - target (Single)
	///  - currentVelocity (Single)
	///  - smoothTime (Single)
	///  - maxSpeed (Single)
	///  - deltaTime (Single)
	///  - result (Single)
    /// </summary>
    [VisualLogicBlockDescription(@"Mathf.SmoothDamp()

Input parameters:
 - current (Single)
 - target (Single)
 - currentVelocity (Single)
 - smoothTime (Single)
 - maxSpeed (Single)
 - deltaTime (Single)

Output parameters:
 - current (Single)
 - target (Single)
 - currentVelocity (Single)
 - smoothTime (Single)
 - maxSpeed (Single)
 - deltaTime (Single)
 - result (Single)
")]
    [VisualLogicBlock("SmoothDamp", "Math", ParentName = "Mathf Do")]
    public class MathfSmoothDampDo2 : LogicBlock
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
		public Variable deltaTimeIn;
		public Variable deltaTimeOut;
		public Variable result;
        
		public MathfSmoothDampDo2(){}

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The velocity is copied into a local so it can be passed by ref. SmoothDamp
            // overwrites it with the velocity at the end of this step.
            System.Single currentVelocity = (System.Single)this.currentVelocityIn.Value;
            // Argument order matters here. smoothTime, maxSpeed and deltaTime are all Single, so
            // two swapped wires would still compile and run, just with the wrong result.
            this.result.Value = (System.Single)Mathf.SmoothDamp((System.Single)this.currentIn.Value, (System.Single)this.targetIn.Value, ref currentVelocity, (System.Single)this.smoothTimeIn.Value, (System.Single)this.maxSpeedIn.Value, (System.Single)this.deltaTimeIn.Value);
            this.currentOut.Value = this.currentIn.Value;
            this.targetOut.Value = this.targetIn.Value;
            // This is the updated velocity, to be fed back into currentVelocityIn on the next call
            // so that successive steps continue the same motion.
            this.currentVelocityOut.Value = currentVelocity;
            this.smoothTimeOut.Value = this.smoothTimeIn.Value;
            this.maxSpeedOut.Value = this.maxSpeedIn.Value;
            this.deltaTimeOut.Value = this.deltaTimeIn.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
