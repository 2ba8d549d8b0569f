/*
 * Publishes the constant Vector2.one, (1,1), through a get handler that runs whenever the one
 * variable is read.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return one (Vector2) property of Vector2")]
	[VisualLogicBlock("one", "Math/Vector2", ParentName="Vector2 Get")]
	public class Vector2oneGet : LogicBlock
	{
		/// <summary>
		/// The handler is linked by its name as a string, so this text must match the method name
		/// below.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "oneOut_onGetValue")]
		public Variable one;
		
		public void oneOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Vector2.one;
		}

	}
}
