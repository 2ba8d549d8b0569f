/*
 * Supplies Unity's constant vector (1, 1, 1) to an output; the block has no inputs and no
 * triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("one", "Math/Vector3", ParentName = "Vector3 Get")]
    [VisualLogicBlockDescription("Return one (Vector3) property of Vector3")]
    public class Vector3oneGet : LogicBlock
    {
        /// <summary>
        /// The getter is found through this string, so it has to match the method name exactly.
        /// </summary>
        [ParameterEventsAttribute(OnGetValueDelegate = "oneOut_onGetValue")]
        public Variable one;
        public Vector3oneGet()
        {
        }

        public void oneOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = Vector3.one;
        }
    }
}
