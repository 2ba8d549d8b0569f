/*
 * Exposes Mathf.Infinity, positive float infinity, as the value of the Infinity output, filled in
 * by the handler when the variable is read.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return Infinity (Single) field of Mathf
    /// 
    /// </summary>
    [VisualLogicBlock("Infinity", "Math", ParentName = "Constants")]
    [VisualLogicBlockDescription("Return Infinity (Single) field of Mathf")]
    public class MathfInfinityGet : LogicBlock
    {
        /// <summary>
        /// The attribute names the handler as a string, so renaming the method without updating
        /// this text breaks the link.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "InfinityOut_onGetValue")]
        public Variable Infinity;

        public void InfinityOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = Mathf.Infinity;
        }

    }
}
