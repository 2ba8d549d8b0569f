/*
 * Reads the row 3, column 2 entry of the matrix in Matrix4x4In each time m32Out is read, with no
 * trigger involved.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("m32", "Math/Matrix4x4", ParentName = "Matrix4x4 Get")]
    [VisualLogicBlockDescription("Return m32 (Single) field of Matrix4x4")]
    public class Matrix4x4m32Get : LogicBlock
	{
		public Variable Matrix4x4In;

		[ParameterEvents(OnGetValueDelegate = "m32OutOut_onGetValue")]
		public Variable m32Out;

		public void m32OutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((UnityEngine.Matrix4x4)Matrix4x4In.Value).m32;
		}
	}
}
