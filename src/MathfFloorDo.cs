/*
 * Wraps Unity's Mathf.Floor as a visual logic block. In rounds f down, stores the Single in result
 * and echoes f to fOut, then calls ActivateTrigger and then ActivateCustomTriggers.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
	/// Mathf.Floor()
	/// 
	/// Input parameters:
	///  - f (Single)
	///
	/// Output parameters:
	///  - f (Single)
	///  - result (Single)
    /// </summary>
    [VisualLogicBlock("Floor", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription(@"Mathf.Floor()

Input parameters:
 - f (Single)

Output parameters:
 - f (Single)
 - result (Single)
")]
    public class MathfFloorDo : LogicBlock
    {
		public Variable fIn;
		public Variable fOut;
		public Variable result;
        
		public MathfFloorDo(){}

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The result stays a Single rather than an Int32. It rounds toward negative infinity,
            // so 2.9 gives 2 and -1.5 gives -2.
            this.result.Value = (System.Single)Mathf.Floor((System.Single)this.fIn.Value);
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
