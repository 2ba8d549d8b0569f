/*
 * Supplies the all-zero matrix, with every one of its 16 entries equal to 0, each time the zero
 * variable is read; it takes no input.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return zero (Matrix4x4) property of Matrix4x4")]
	[VisualLogicBlock("zero", "Math/Matrix4x4", ParentName = "Matrix4x4 Get")]
	public class Matrix4x4zeroGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "zeroOut_onGetValue")]
		public Variable zero;

		public void zeroOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Matrix4x4.zero;
		}
	}
}
