/*
 * Supplies Unity's constant up vector, (0, 1, 0), to an output; the block has no inputs and no
 * triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return up (Vector3) property of Vector3")]
    [VisualLogicBlockAttribute("up", "Math/Vector3", ParentName = "Vector3 Get")]
    public class Vector3upGet : LogicBlock
    {
        /// <summary>
        /// The getter is found through this string, so it has to match the method name exactly.
        /// </summary>
        [ParameterEventsAttribute(OnGetValueDelegate = "upOut_onGetValue")]
        public Variable up;
        public Vector3upGet()
        {
        }

        public void upOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = Vector3.up;
        }
    }
}
