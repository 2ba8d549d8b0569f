/*
 * Supplies the w component of the Vector4 held in Vector4In through an on-get handler, without an
 * entry trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Return w (Single) field of Vector4
	/// </summary>
	[VisualLogicBlock( "w", "Math/Vector4", ParentName = "Vector4 Get" )]
	[VisualLogicBlockDescription( "Return w (Single) field of Vector4" )]
	public class Vector4wGet : LogicBlock
	{
		public Variable Vector4In;
		[ParameterEvents( OnGetValueDelegate = "wOutOut_onGetValue" )]
		public Variable wOut;

		public Vector4wGet()
		{
		}

		public void wOutOut_onGetValue( VariableEventArgs args )
		{
			// The unboxing cast throws if Vector4In does not hold a boxed Vector4 when the value
			// is requested.
			args.variableValue = ((Vector4)this.Vector4In.Value).w;
		}
	}
}
