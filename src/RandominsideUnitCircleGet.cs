/*
 * Exposes UnityEngine.Random.insideUnitCircle as an output whose value comes from a handler when
 * it is read. The block has no entry trigger and no triggers of its own.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("insideUnitCircle", "UnityEngine/Random", ParentName = "Random Get")]
	[VisualLogicBlockDescription("Return insideUnitCircle (Vector2) property of Random")]
	public class RandominsideUnitCircleGet : LogicBlock
	{
		public RandominsideUnitCircleGet ()
		{
		}

		#region Parameters

		/// <summary>
		/// The handler is named by this string, so it must match the method name.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "insideUnitCircleOut_onGetValue")]
		public Variable insideUnitCircle;
		#endregion

		public void insideUnitCircleOut_onGetValue (VariableEventArgs args) {
			// Each call draws a fresh point whose length is at most 1.
			args.variableValue = UnityEngine.Random.insideUnitCircle;
		}
	}
}
