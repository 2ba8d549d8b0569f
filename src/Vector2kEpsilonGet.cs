/*
 * Publishes the constant Vector2.kEpsilon through a variable whose value comes from a get handler
 * rather than an entry trigger.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("kEpsilon", "Math/Vector2", ParentName="Vector2 Get")]
	[VisualLogicBlockDescription("Return kEpsilon (Single) field of Vector2")]
	public class Vector2kEpsilonGet : LogicBlock
	{
		/// <summary>
		/// The attribute names the handler by a string, so the string and the method name must
		/// match.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "kEpsilonOut_onGetValue")]
		public Variable kEpsilon;
		
		public void kEpsilonOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Vector2.kEpsilon;
		}

	}
}
