/*
 * Reads the row 1, column 1 diagonal entry of the matrix in Matrix4x4In whenever m11Out is read,
 * so later changes to the input are picked up.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return m11 (Single) field of Matrix4x4")]
	[VisualLogicBlock("m11", "Math/Matrix4x4", ParentName = "Matrix4x4 Get")]
	public class Matrix4x4m11Get : LogicBlock
	{
		public Variable Matrix4x4In;

		[ParameterEvents(OnGetValueDelegate = "m11OutOut_onGetValue")]
		public Variable m11Out;

		public void m11OutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((UnityEngine.Matrix4x4)Matrix4x4In.Value).m11;
		}
	}
}
