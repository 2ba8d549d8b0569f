/*
 * Returns the row 3, column 1 entry of the matrix in Matrix4x4In whenever m31Out is read, so the
 * value is never stale.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("m31", "Math/Matrix4x4", ParentName = "Matrix4x4 Get")]
    [VisualLogicBlockDescription("Return m31 (Single) field of Matrix4x4")]
    public class Matrix4x4m31Get : LogicBlock
	{
		public Variable Matrix4x4In;

		[ParameterEvents(OnGetValueDelegate = "m31OutOut_onGetValue")]
		public Variable m31Out;

		public void m31OutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((UnityEngine.Matrix4x4)Matrix4x4In.Value).m31;
		}
	}
}
