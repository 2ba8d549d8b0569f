/*
 * Returns the row 3, column 3 corner entry of the matrix in Matrix4x4In, recomputed on every read
 * of m33Out.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return m33 (Single) field of Matrix4x4")]
	[VisualLogicBlock("m33", "Math/Matrix4x4", ParentName = "Matrix4x4 Get")]
	public class Matrix4x4m33Get : LogicBlock
	{
		public Variable Matrix4x4In;

		[ParameterEvents(OnGetValueDelegate = "m33OutOut_onGetValue")]
		public Variable m33Out;

		public void m33OutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((UnityEngine.Matrix4x4)Matrix4x4In.Value).m33;
		}
	}
}
