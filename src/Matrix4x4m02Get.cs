/*
 * Returns the row 0, column 2 entry of the matrix in Matrix4x4In, recomputed each time m02Out is
 * read rather than on a trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("m02", "Math/Matrix4x4", ParentName = "Matrix4x4 Get")]
    [VisualLogicBlockDescription("Return m02 (Single) field of Matrix4x4")]
    public class Matrix4x4m02Get : LogicBlock
	{
		public Variable Matrix4x4In;

		[ParameterEvents(OnGetValueDelegate = "m02OutOut_onGetValue")]
		public Variable m02Out;

		public void m02OutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((UnityEngine.Matrix4x4)Matrix4x4In.Value).m02;
		}
	}
}
