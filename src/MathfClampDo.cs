/*
 * Wraps the Single overload of Unity's Mathf.Clamp as a visual logic block. In bounds value
 * between min and max, stores the result and echoes value, min and max to their outputs, then
 * calls ActivateTrigger and then ActivateCustomTriggers.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
	/// Mathf.Clamp()
	/// 
	/// Input parameters:
	///  - value (Single)
	///  - min (Single)
	///  - max (Single)
	///
	/// Output parameters:
	///  - value (Single)
	///  - min (Single)
	///  - max (Single)
	///  - result (Single)
    /// </summary>
    [VisualLogicBlockDescription(@"Mathf.Clamp()

Input parameters:
 - value (Single)
 - min (Single)
 - max (Single)

Output parameters:
 - value (Single)
 - min (Single)
 - max (Single)
 - result (Single)
")]
    [VisualLogicBlock("Clamp", "Math", ParentName = "Mathf Do")]
    public class MathfClampDo : LogicBlock
    {
		public Variable valueIn;
		public Variable valueOut;
		public Variable minIn;
		public Variable minOut;
		public Variable maxIn;
		public Variable maxOut;
		public Variable result;
        
		public MathfClampDo(){}

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Casting all three inputs to Single selects the float overload. With min 0 and max 3,
            // a value of 5 gives 3 and a value of 2 is returned unchanged.
            this.result.Value = (System.Single)Mathf.Clamp((System.Single)this.valueIn.Value, (System.Single)this.minIn.Value, (System.Single)this.maxIn.Value);
            this.valueOut.Value = this.valueIn.Value;
            this.minOut.Value = this.minIn.Value;
            this.maxOut.Value = this.maxIn.Value;
            // The triggers fire only after every output is assigned.
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
