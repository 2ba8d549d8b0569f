/*
 * Reads the row 2, column 1 entry of the matrix in Matrix4x4In whenever m21Out is read, rather
 * than on an entry trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return m21 (Single) field of Matrix4x4")]
	[VisualLogicBlock("m21", "Math/Matrix4x4", ParentName = "Matrix4x4 Get")]
	public class Matrix4x4m21Get : LogicBlock
	{
		public Variable Matrix4x4In;

		[ParameterEvents(OnGetValueDelegate = "m21OutOut_onGetValue")]
		public Variable m21Out;

		public void m21OutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((UnityEngine.Matrix4x4)Matrix4x4In.Value).m21;
		}
	}
}
