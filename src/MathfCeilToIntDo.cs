/*
 * Wraps Unity's Mathf.CeilToInt as a visual logic block. In rounds f up to the nearest integer,
 * stores the Int32 in result and echoes f to fOut, then calls ActivateTrigger and then
 * ActivateCustomTriggers.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
	/// Mathf.CeilToInt()
	/// 
	/// Input parameters:
	///  - f (Single)
	///
	/// Output parameters:
	///  - f (Single)
	///  - result (Int32)
    /// </summary>
    [VisualLogicBlock("CeilToInt", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription(@"Mathf.CeilToInt()

Input parameters:
 - f (Single)

Output parameters:
 - f (Single)
 - result (Int32)
")]
    public class MathfCeilToIntDo : LogicBlock
    {
		public Variable fIn;
		public Variable fOut;
		public Variable result;
        
		public MathfCeilToIntDo(){}

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Rounds toward positive infinity, so 2.1 gives 3 and -2.1 gives -2.
            this.result.Value = (System.Int32)Mathf.CeilToInt((System.Single)this.fIn.Value);
            this.fOut.Value = this.fIn.Value;
            // Outputs are assigned before any trigger fires, so whatever the triggers start can
            // read this call's values.
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
