/*
 * Wraps the Int32 overload of Unity's Mathf.Clamp as a visual logic block, registered under the
 * same Clamp name as the Single version. In bounds value between min and max, stores the result
 * and echoes the three inputs, then calls ActivateTrigger and then ActivateCustomTriggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
	/// Mathf.Clamp()
	/// 
	/// Input parameters:
	///  - value (Int32)
	///  - min (Int32)
	///  - max (Int32)
	///
	/// Output parameters:
	///  - value (Int32)
	///  - min (Int32)
	///  - max (Int32)
	///  - result (Int32)
    /// </summary>
    [VisualLogicBlockDescription(@"Mathf.Clamp()

Input parameters:
 - value (Int32)
 - min (Int32)
 - max (Int32)

Output parameters:
 - value (Int32)
 - min (Int32)
 - max (Int32)
 - result (Int32)
")]
    [VisualLogicBlock("Clamp", "Math", ParentName = "Mathf Do")]
    public class MathfClampDo1 : LogicBlock
    {
		public Variable valueIn;
		public Variable valueOut;
		public Variable minIn;
		public Variable minOut;
		public Variable maxIn;
		public Variable maxOut;
		public Variable result;
        
		public MathfClampDo1(){}

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Casting every input to Int32 picks the integer overload, so no float rounding takes
            // place. With min 0 and max 10, a value of -4 gives 0.
            this.result.Value = (System.Int32)Mathf.Clamp((System.Int32)this.valueIn.Value, (System.Int32)this.minIn.Value, (System.Int32)this.maxIn.Value);
            this.valueOut.Value = this.valueIn.Value;
            this.minOut.Value = this.minIn.Value;
            this.maxOut.Value = this.maxIn.Value;
            // Outputs are set before the triggers fire.
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
