/*
 * Reads the z component of a Vector3 input whenever its output's getter runs; the block has no
 * triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("z", "Math/Vector3", ParentName = "Vector3 Get")]
    [VisualLogicBlockDescription("Return z (Single) field of Vector3")]
    public class Vector3zGet : LogicBlock
    {


        public Variable Vector3In;
        [ParameterEventsAttribute(OnGetValueDelegate = "zOutOut_onGetValue")]
        public Variable zOut;
        public Vector3zGet()
        {
        }

        public void zOutOut_onGetValue(VariableEventArgs args)
        {
            // The input is cast each time this runs, with no catch, so a value that is not a
            // Vector3 throws from here; (4, 5, 6) yields 6.
            args.variableValue =((Vector3)Vector3In.Value ).z;
        }
    }
}
