/*
 * Publishes the constant Vector2.up, (0,1), through a get handler that runs whenever the up
 * variable is read.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("up", "Math/Vector2", ParentName="Vector2 Get")]
	[VisualLogicBlockDescription("Return up (Vector2) property of Vector2")]
	public class Vector2upGet : LogicBlock
	{
		/// <summary>
		/// The handler is linked by its name as a string, which must stay in step with the method
		/// name.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "upOut_onGetValue")]
		public Variable up;
		
		public void upOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Vector2.up;
		}

	}
}
