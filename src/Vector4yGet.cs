/*
 * Supplies the y component of the Vector4 held in Vector4In through an on-get handler, without an
 * entry trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Return y (Single) field of Vector4
	/// </summary>
	[VisualLogicBlock( "y", "Math/Vector4", ParentName = "Vector4 Get" )]
	[VisualLogicBlockDescription( "Return y (Single) field of Vector4" )]
	public class Vector4yGet : LogicBlock
	{
		public Variable Vector4In;
		[ParameterEvents( OnGetValueDelegate = "yOutOut_onGetValue" )]
		public Variable yOut;

		public Vector4yGet()
		{
		}

		public void yOutOut_onGetValue( VariableEventArgs args )
		{
			// The unboxing cast throws if Vector4In does not hold a boxed Vector4 when the value
			// is requested.
			args.variableValue = ((Vector4)this.Vector4In.Value).y;
		}
	}
}
