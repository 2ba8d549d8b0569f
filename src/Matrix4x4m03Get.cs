/*
 * Returns the row 0, column 3 entry of the matrix in Matrix4x4In each time m03Out is read; the
 * block has no entry trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("m03", "Math/Matrix4x4", ParentName = "Matrix4x4 Get")]
	[VisualLogicBlockDescription("Return m03 (Single) field of Matrix4x4")]
	public class Matrix4x4m03Get : LogicBlock
	{
		public Variable Matrix4x4In;

		[ParameterEvents(OnGetValueDelegate = "m03OutOut_onGetValue")]
		public Variable m03Out;

		public void m03OutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((UnityEngine.Matrix4x4)Matrix4x4In.Value).m03;
		}
	}
}
