/*
 * Supplies the x component of the Vector4 held in Vector4In through an on-get handler, without an
 * entry trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Return x (Single) field of Vector4
	/// </summary>
	[VisualLogicBlock( "x", "Math/Vector4", ParentName = "Vector4 Get" )]
	[VisualLogicBlockDescription( "Return x (Single) field of Vector4" )]
	public class Vector4xGet : LogicBlock
	{
		public Variable Vector4In;
		[ParameterEvents( OnGetValueDelegate = "xOutOut_onGetValue" )]
		public Variable xOut;

		public Vector4xGet()
		{
		}

		public void xOutOut_onGetValue( VariableEventArgs args )
		{
			// The unboxing cast throws if Vector4In does not hold a boxed Vector4 when the value
			// is requested.
			args.variableValue = ((Vector4)this.Vector4In.Value).x;
		}
	}
}
