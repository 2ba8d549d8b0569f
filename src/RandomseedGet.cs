/*
 * Exposes UnityEngine.Random.seed as an output filled by a handler when read. The block has no
 * triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("seed", "UnityEngine/Random", ParentName = "Random Get")]
	[VisualLogicBlockDescription("Return seed (Int32) property of Random")]
	public class RandomseedGet : LogicBlock
	{
		public RandomseedGet ()
		{
		}

		#region Parameters

		/// <summary>
		/// The string must match the handler's method name.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "seedOut_onGetValue")]
		public Variable seed;
		#endregion

		public void seedOut_onGetValue (VariableEventArgs args) {
			// Reports the generator's seed at the moment of reading.
			args.variableValue = UnityEngine.Random.seed;
		}
	}
}
