/*
 * Supplies Unity's constant forward vector, (0, 0, 1), to an output; the block has no inputs and
 * no triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return forward (Vector3) property of Vector3")]
    [VisualLogicBlockAttribute("forward", "Math/Vector3", ParentName = "Vector3 Get")]
    public class Vector3forwardGet : LogicBlock
    {
        /// <summary>
        /// The getter is found through this string, so it has to match the method name exactly.
        /// </summary>
        [ParameterEventsAttribute(OnGetValueDelegate = "forwardOut_onGetValue")]
        public Variable forward;
        public Vector3forwardGet()
        {
        }

        public void forwardOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = Vector3.forward;
        }
    }
}
