/*
 * Publishes the constant Vector2.zero, (0,0), through a get handler that runs whenever the zero
 * variable is read.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return zero (Vector2) property of Vector2")]
	[VisualLogicBlock("zero", "Math/Vector2", ParentName="Vector2 Get")]
	public class Vector2zeroGet : LogicBlock
	{
		/// <summary>
		/// The handler is linked by its name as a string, so the text and the method name must
		/// match.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "zeroOut_onGetValue")]
		public Variable zero;
		
		public void zeroOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Vector2.zero;
		}

	}
}
