/*
 * Wraps Unity's Mathf.Clamp01 as a visual logic block. In limits value to the range 0 to 1, stores
 * it in result and echoes value to valueOut, then calls ActivateTrigger and then
 * ActivateCustomTriggers.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
	/// Mathf.Clamp01()
	/// 
	/// Input parameters:
	///  - value (Single)
	///
	/// Output parameters:
	///  - value (Single)
	///  - result (Single)
    /// </summary>
    [VisualLogicBlock("Clamp01", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription(@"Mathf.Clamp01()

Input parameters:
 - value (Single)

Output parameters:
 - value (Single)
 - result (Single)
")]
    public class MathfClamp01Do : LogicBlock
    {
		public Variable valueIn;
		public Variable valueOut;
		public Variable result;
        
		public MathfClamp01Do(){}

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Values inside the range pass through unchanged, while 1.5 gives 1 and -0.2 gives 0.
            this.result.Value = (System.Single)Mathf.Clamp01((System.Single)this.valueIn.Value);
            this.valueOut.Value = this.valueIn.Value;
            // Both outputs are set before the triggers fire.
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
