/*
 * Supplies Unity's Vector4.one, with all four components equal to 1, through an on-get handler
 * instead of an entry trigger; the block reads no input.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Return one (Vector4) property of Vector4
	/// </summary>
	[VisualLogicBlock( "one", "Math/Vector4", ParentName = "Vector4 Get" )]
	[VisualLogicBlockDescription( "Return one (Vector4) property of Vector4" )]
	public class Vector4oneGet : LogicBlock
	{
		/// <summary>
		/// The delegate string must stay equal to the handler's method name below.
		/// </summary>
		[ParameterEvents( OnGetValueDelegate = "oneOut_onGetValue" )]
		public Variable one;

		public Vector4oneGet()
		{
		}

		public void oneOut_onGetValue( VariableEventArgs args )
		{
			args.variableValue = Vector4.one;
		}
	}
}
