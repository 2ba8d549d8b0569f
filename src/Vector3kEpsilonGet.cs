/*
 * Supplies a small fixed Single tolerance to an output through a named getter; the block has no
 * inputs and no triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("kEpsilon", "Math/Vector3", ParentName = "Vector3 Get")]
    [VisualLogicBlockDescription("Return kEpsilon (Single) field of Vector3")]
    public class Vector3kEpsilonGet : LogicBlock
    {
        [ParameterEventsAttribute(OnGetValueDelegate = "kEpsilonOut_onGetValue")]
        public Variable kEpsilon;
        public Vector3kEpsilonGet()
        {
        }

        public void kEpsilonOut_onGetValue(VariableEventArgs args)
        {
            // The literal is written here rather than read from Vector3, and the float cast keeps
            // it a Single, as the description states.
            args.variableValue = (float)(1E-05f);
        }
    }
}
