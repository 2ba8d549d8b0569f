/*
 * Wraps Unity's Mathf.Sign as a visual logic block. In stores the sign of f as a Single in result
 * and echoes f to fOut, then calls ActivateTrigger and then ActivateCustomTriggers.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
	/// Mathf.Sign()
	/// 
	/// Input parameters:
	///  - f (Single)
	///
	/// Output parameters:
	///  - f (Single)
	///  - result (Single)
    /// </summary>
    [VisualLogicBlock("Sign", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription(@"Mathf.Sign()

Input parameters:
 - f (Single)

Output parameters:
 - f (Single)
 - result (Single)
")]
    public class MathfSignDo : LogicBlock
    {
		public Variable fIn;
		public Variable fOut;
		public Variable result;
        
		public MathfSignDo(){}

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Only two results occur: 1 for zero or positive input and -1 for negative input. So 0
            // yields 1 and -3 yields -1.
            this.result.Value = (System.Single)Mathf.Sign((System.Single)this.fIn.Value);
            this.fOut.Value = this.fIn.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
