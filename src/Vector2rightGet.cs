/*
 * Publishes the constant Vector2.right, (1,0), through a get handler that runs whenever the right
 * variable is read.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("right", "Math/Vector2", ParentName="Vector2 Get")]
	[VisualLogicBlockDescription("Return right (Vector2) property of Vector2")]
	public class Vector2rightGet : LogicBlock
	{
		/// <summary>
		/// The handler is linked by its name as a string, so renaming one of the two breaks the
		/// link.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "rightOut_onGetValue")]
		public Variable right;
		
		public void rightOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Vector2.right;
		}

	}
}
