/*
 * Wraps Unity's Mathf.Lerp as a visual logic block. In blends from toward to by t, stores the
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
	/// Mathf.Lerp()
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
    [VisualLogicBlock("Lerp", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription(@"Mathf.Lerp()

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
    public class MathfLerpDo : LogicBlock
    {
		public Variable fromIn;
		public Variable fromOut;
		public Variable toIn;
		public Variable toOut;
		public Variable tIn;
		public Variable tOut;
		public Variable result;
        
		public MathfLerpDo(){}

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // t is clamped to 0..1. With from 0 and to 10, t = 0.25 gives 2.5, but t = 2 gives 10
            // rather than 20.
            this.result.Value = (System.Single)Mathf.Lerp((System.Single)this.fromIn.Value, (System.Single)this.toIn.Value, (System.Single)this.tIn.Value);
            this.fromOut.Value = this.fromIn.Value;
            this.toOut.Value = this.toIn.Value;
            this.tOut.Value = this.tIn.Value;
            // All outputs are set before the triggers fire.
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
