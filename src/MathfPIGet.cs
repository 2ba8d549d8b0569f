/*
 * Returns Mathf.PI, the float value 3.14159274, as the PI output whenever the variable is read.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return PI (Single) field of Mathf
    /// 
    /// </summary>
    [VisualLogicBlock("PI", "Math", ParentName = "Constants")]
    [VisualLogicBlockDescription("Return PI (Single) field of Mathf")]
    public class MathfPIGet : LogicBlock
    {
        /// <summary>
        /// The handler is found by the method name in this string, so the two must match exactly.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "PIOut_onGetValue")]
        public Variable PI;

        public void PIOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = Mathf.PI;
        }

    }
}
