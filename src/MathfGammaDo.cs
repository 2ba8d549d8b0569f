/*
 * Wraps Unity's Mathf.Gamma as a visual logic block. In passes value, absmax and gamma to it,
 * stores the Single result and echoes each of the three inputs to its matching output, then calls
 * ActivateTrigger and then ActivateCustomTriggers.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
	/// Mathf.Gamma()
	/// 
	/// Input parameters:
	///  - value (Single)
	///  - absmax (Single)
	///  - gamma (Single)
	///
	/// Output parameters:
	///  - value (Single)
	///  - absmax (Single)
	///  - gamma (Single)
	///  - result (Single)
    /// </summary>
    [VisualLogicBlockDescription(@"Mathf.Gamma()

Input parameters:
 - value (Single)
 - absmax (Single)
 - gamma (Single)

Output parameters:
 - value (Single)
 - absmax (Single)
 - gamma (Single)
 - result (Single)
")]
    [VisualLogicBlock("Gamma", "Math", ParentName = "Mathf Do")]
    public class MathfGammaDo : LogicBlock
    {
		public Variable valueIn;
		public Variable valueOut;
		public Variable absmaxIn;
		public Variable absmaxOut;
		public Variable gammaIn;
		public Variable gammaOut;
		public Variable result;
        
		public MathfGammaDo(){}

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The inputs are passed in the order value, absmax, gamma. All three are Single, so
            // swapping two of the variables would change the result without raising any error.
            this.result.Value = (System.Single)Mathf.Gamma((System.Single)this.valueIn.Value, (System.Single)this.absmaxIn.Value, (System.Single)this.gammaIn.Value);
            this.valueOut.Value = this.valueIn.Value;
            this.absmaxOut.Value = this.absmaxIn.Value;
            this.gammaOut.Value = this.gammaIn.Value;
            // The triggers run after all four outputs are written.
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
