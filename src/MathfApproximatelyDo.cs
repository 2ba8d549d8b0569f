/*
 * Wraps Unity's Mathf.Approximately as a branching visual logic block. In compares a and b within
 * a tolerance scaled to their size, stores the Boolean in result, echoes both inputs to their
 * outputs, then fires one of two triggers.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
	/// Mathf.Approximately()
	/// 
	/// Input parameters:
	///  - a (Single)
	///  - b (Single)
	///
	/// Output parameters:
	///  - a (Single)
	///  - b (Single)
	///  - result (Boolean)
    /// </summary>
    [VisualLogicBlock("Approximately", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription(@"Mathf.Approximately()

Input parameters:
 - a (Single)
 - b (Single)

Output parameters:
 - a (Single)
 - b (Single)
 - result (Boolean)
")]
    public class MathfApproximatelyDo : LogicBlock
    {
		public Variable aIn;
		public Variable aOut;
		public Variable bIn;
		public Variable bOut;
		public Variable result;
        
		public MathfApproximatelyDo(){}

        public override void OnInitializeDefaultData()
        {
            // TRUE and FALSE take the place of the single Exit trigger that the other Mathf blocks
            // register, which gives this block two branches.
            this.RegisterOutputTrigger("TRUE");
            this.RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            this.result.Value = (System.Boolean)Mathf.Approximately((System.Single)this.aIn.Value, (System.Single)this.bIn.Value);
            this.aOut.Value = this.aIn.Value;
            this.bOut.Value = this.bIn.Value;
            // The branch reads the stored result, so result must be assigned first. For a = 1 and
            // b = 1.0000001 the test holds and the first branch runs.
            if((Boolean)this.result.Value)
            {
                this.ActivateTrigger();
            }
            else
            {
                this.ActivateTrigger("FALSE");
            }
        }
    }
}
