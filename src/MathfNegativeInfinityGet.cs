/*
 * Supplies Mathf.NegativeInfinity, negative float infinity, as the value of the NegativeInfinity
 * output whenever it is read.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return NegativeInfinity (Single) field of Mathf
    /// 
    /// </summary>
    [VisualLogicBlock("NegativeInfinity", "Math", ParentName = "Constants")]
    [VisualLogicBlockDescription("Return NegativeInfinity (Single) field of Mathf")]
    public class MathfNegativeInfinityGet : LogicBlock
    {
        /// <summary>
        /// This links the variable to its handler by the method name in a string, so the two names
        /// must stay identical.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "NegativeInfinityOut_onGetValue")]
        public Variable NegativeInfinity;

        public void NegativeInfinityOut_onGetValue(VariableEventArgs args)
        {
            // This value is below every finite float, so for example -3.4e38 > NegativeInfinity is
            // true, while any comparison with NaN is false.
            args.variableValue = Mathf.NegativeInfinity;
        }

    }
}
