/*
 * Returns the row 2, column 2 diagonal entry of the matrix in Matrix4x4In, recomputed on every
 * read of m22Out.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return m22 (Single) field of Matrix4x4")]
	[VisualLogicBlock("m22", "Math/Matrix4x4", ParentName = "Matrix4x4 Get")]
	public class Matrix4x4m22Get : LogicBlock
	{
		public Variable Matrix4x4In;

		[ParameterEvents(OnGetValueDelegate = "m22OutOut_onGetValue")]
		public Variable m22Out;

		public void m22OutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((UnityEngine.Matrix4x4)Matrix4x4In.Value).m22;
		}
	}
}
