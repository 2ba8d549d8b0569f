/*
 * Supplies the identity matrix, with ones on the diagonal and zeros elsewhere, each time the
 * identity variable is read; it takes no input and has no entry trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return identity (Matrix4x4) property of Matrix4x4")]
	[VisualLogicBlock("identity", "Math/Matrix4x4", ParentName = "Matrix4x4 Get")]
	public class Matrix4x4identityGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "identityOut_onGetValue")]
		public Variable identity;

		public void identityOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Matrix4x4.identity;
		}
	}
}
