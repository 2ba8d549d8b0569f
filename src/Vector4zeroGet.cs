/*
 * Supplies Unity's Vector4.zero, with all four components equal to 0, through an on-get handler,
 * with no input and no entry trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Return zero (Vector4) property of Vector4
	/// </summary>
	[VisualLogicBlock( "zero", "Math/Vector4", ParentName = "Vector4 Get" )]
	[VisualLogicBlockDescription( "Return zero (Vector4) property of Vector4" )]
	public class Vector4zeroGet : LogicBlock
	{
		/// <summary>
		/// The delegate string names the method below, so the two must change together.
		/// </summary>
		[ParameterEvents( OnGetValueDelegate = "zeroOut_onGetValue" )]
		public Variable zero;

		public Vector4zeroGet()
		{
		}

		public void zeroOut_onGetValue( VariableEventArgs args )
		{
			args.variableValue = Vector4.zero;
		}
	}
}
