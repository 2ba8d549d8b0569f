/*
 * Reads the row 1, column 2 entry of the matrix in Matrix4x4In each time m12Out is read, computing
 * nothing until that read happens.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return m12 (Single) field of Matrix4x4")]
	[VisualLogicBlock("m12", "Math/Matrix4x4", ParentName = "Matrix4x4 Get")]
	public class Matrix4x4m12Get : LogicBlock
	{
		public Variable Matrix4x4In;

		[ParameterEvents(OnGetValueDelegate = "m12OutOut_onGetValue")]
		public Variable m12Out;

		public void m12OutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((UnityEngine.Matrix4x4)Matrix4x4In.Value).m12;
		}
	}
}
