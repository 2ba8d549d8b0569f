/*
 * Wraps Unity's Mathf.LerpAngle as a visual logic block. In interpolates between angles a and b,
 * in degrees, by t, stores the result and echoes a, b and t, then calls ActivateTrigger and then
 * ActivateCustomTriggers.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
	/// Mathf.LerpAngle()
	/// 
	/// Input parameters:
	///  - a (Single)
	///  - b (Single)
	///  - t (Single)
	///
	/// Output parameters:
	///  - a (Single)
	///  - b (Single)
	///  - t (Single)
	///  - result (Single)
    /// </summary>
    [VisualLogicBlock("LerpAngle", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription(@"Mathf.LerpAngle()

Input parameters:
 - a (Single)
 - b (Single)
 - t (Single)

Output parameters:
 - a (Single)
 - b (Single)
 - t (Single)
 - result (Single)
")]
    public class MathfLerpAngleDo : LogicBlock
    {
		public Variable aIn;
		public Variable aOut;
		public Variable bIn;
		public Variable bOut;
		public Variable tIn;
		public Variable tOut;
		public Variable result;
        
		public MathfLerpAngleDo(){}

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Interpolation takes the shorter way around the circle and clamps t to 0..1. With a =
            // 350, b = 10 and t = 0.5 the result is 360, not 180, and it is not wrapped back into
            // 0..360.
            this.result.Value = (System.Single)Mathf.LerpAngle((System.Single)this.aIn.Value, (System.Single)this.bIn.Value, (System.Single)this.tIn.Value);
            this.aOut.Value = this.aIn.Value;
            this.bOut.Value = this.bIn.Value;
            this.tOut.Value = this.tIn.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
