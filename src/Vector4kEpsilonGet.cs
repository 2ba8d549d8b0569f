/*
 * Supplies Unity's Vector4.kEpsilon constant through an on-get handler rather than an entry
 * trigger; the block takes no input.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Return kEpsilon (Single) field of Vector4
	/// </summary>
	[VisualLogicBlockDescription( "Return kEpsilon (Single) field of Vector4" )]
	[VisualLogicBlock( "kEpsilon", "Math/Vector4", ParentName = "Vector4 Get" )]
	public class Vector4kEpsilonGet : LogicBlock
	{
		/// <summary>
		/// The handler is named by a string, so renaming the method below means changing this
		/// string too.
		/// </summary>
		[ParameterEvents( OnGetValueDelegate = "kEpsilonOut_onGetValue" )]
		public Variable kEpsilon;

		public Vector4kEpsilonGet()
		{
		}

		public void kEpsilonOut_onGetValue( VariableEventArgs args )
		{
			args.variableValue = Vector4.kEpsilon;
		}
	}
}
