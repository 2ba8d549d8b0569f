/*
 * Wraps Unity's Mathf.SmoothStep as a visual logic block. In eases from toward to by t, stores the
 * result and echoes from, to and t to their outputs, then calls ActivateTrigger and then
 * ActivateCustomTriggers.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
	/// Mathf.SmoothStep()
	/// 
	/// Input parameters:
	///  - from (Single)
	///  - to (Single)
	///  - t (Single)
	///
	/// Output parameters:
	///  - from (Single)
	///  - to (Single)
	///  - t (Single)
	///  - result (Single)
    /// </summary>
    [VisualLogicBlock("SmoothStep", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription(@"Mathf.SmoothStep()

Input parameters:
 - from (Single)
 - to (Single)
 - t (Single)

Output parameters:
 - from (Single)
 - to (Single)
 - t (Single)
 - result (Single)
")]
    public class MathfSmoothStepDo : LogicBlock
    {
		public Variable fromIn;
		public Variable fromOut;
		public Variable toIn;
		public Variable toOut;
		public Variable tIn;
		public Variable tOut;
		public Variable result;
        
		public MathfSmoothStepDo(){}

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // t is clamped to 0..1 and eased, so change is slow near both ends. With from 0 and to
            // 10, t = 0.5 gives 5 and t = 1.5 still gives 10.
            this.result.Value = (System.Single)Mathf.SmoothStep((System.Single)this.fromIn.Value, (System.Single)this.toIn.Value, (System.Single)this.tIn.Value);
            this.fromOut.Value = this.fromIn.Value;
            this.toOut.Value = this.toIn.Value;
            this.tOut.Value = this.tIn.Value;
            // The triggers fire after the outputs are set.
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
