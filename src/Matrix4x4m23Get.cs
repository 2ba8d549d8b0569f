/*
 * Reads the row 2, column 3 entry of the matrix in Matrix4x4In each time m23Out is read; the block
 * has no trigger of its own.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return m23 (Single) field of Matrix4x4")]
	[VisualLogicBlock("m23", "Math/Matrix4x4", ParentName = "Matrix4x4 Get")]
	public class Matrix4x4m23Get : LogicBlock
	{
		public Variable Matrix4x4In;

		[ParameterEvents(OnGetValueDelegate = "m23OutOut_onGetValue")]
		public Variable m23Out;

		public void m23OutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((UnityEngine.Matrix4x4)Matrix4x4In.Value).m23;
		}
	}
}
