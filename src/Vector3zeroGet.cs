/*
 * Supplies Unity's constant zero vector, (0, 0, 0), to an output; the block has no inputs and no
 * triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("zero", "Math/Vector3", ParentName = "Vector3 Get")]
    [VisualLogicBlockDescription("Return zero (Vector3) property of Vector3")]
    public class Vector3zeroGet : LogicBlock
    {
        /// <summary>
        /// The getter is found through this string, so it has to match the method name exactly.
        /// </summary>
        [ParameterEventsAttribute(OnGetValueDelegate = "zeroOut_onGetValue")]
        public Variable zero;
        public Vector3zeroGet()
        {
        }

        public void zeroOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = Vector3.zero;
        }
    }
}
